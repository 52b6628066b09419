using VelvoTix.Collections;

/// <summary>
/// Builds the context requests of the balance service.
/// </summary>
internal static class RequestFactory
{
    public static ContextRequest<BalanceService, ChildrenRequest, PooledReadOnlyList<Child>> CreateChildrenRequest(Address address) => new(new ChildrenRequest(address));

    public static ContextRequest<BalanceService, SingleItemRequest, CollectibleBalanceInfo> CreateSingleItemRequest(Address address) => new(new SingleItemRequest(address));
}
