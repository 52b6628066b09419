using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks a wallet whether it holds the handler of the given id.
/// </summary>
internal sealed class CheckRequest : IBoolAsyncApiRequest<Wallet, CheckRequest>
{
    public CheckRequest(string handlerId)
    {
        HandlerId = handlerId;
    }

    public string HandlerId { get; }
}
