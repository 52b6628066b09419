using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Components.Interfaces;

/// <summary>
/// Asks the API context for the components a wallet is given when it is loaded (its address
/// list, keys, signing…).
/// </summary>
internal sealed class ComponentsApiRequest : IApiRequestBase<ApiContext, ComponentsApiRequest, ValueTask<PooledReadOnlyList<IComponent<Wallet>>>>
{
    public ComponentsApiRequest(Wallet owner)
    {
        Owner = owner;
    }

    public Wallet Owner { get; }
}
