using VelvoTix.Api.Interfaces;

/// <summary>
/// Tells a wallet's handlers to write out now what they keep for the wallet. Every handler's task is awaited.
/// </summary>
internal sealed class FlushRequest : IVoidAsyncApiRequest<Wallet, FlushRequest>
{
    public static readonly FlushRequest Instance = new();
}
