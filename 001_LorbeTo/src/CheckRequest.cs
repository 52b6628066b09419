using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks a wallet whether it holds the handler of the given id.
/// </summary>
internal sealed class CheckRequest : IBoolAsyncApiRequest<Wallet, CheckRequest>, IApiRequestBase<IDordelixApplication, CheckRequest, ValueTask<Optional<bool>>>
{
    public CheckRequest(string handlerId)
    {
        HandlerId = handlerId;
    }

    public string HandlerId { get; }

    /// <summary>
    /// Asks the application to check a decorable key (ApplicationExtensions.TryCheckAsync).
    /// </summary>
    public CheckRequest(IDecorable<ContextKey> decorable)
    {
        Decorable = decorable;
        HandlerId = null!;
    }

    public IDecorable<ContextKey>? Decorable { get; }
}
