using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the security service (ApiCallContext) whether secrets of the account type can be sealed
/// and opened here; null from a handler the account type doesn't concern.
/// </summary>
internal sealed class VisibilityRequest : IBoolAsyncApiRequest<ApiCallContext, VisibilityRequest>
{
    public VisibilityRequest(AccountType accountType)
    {
        AccountType = accountType;
    }

    public AccountType AccountType { get; }
}
