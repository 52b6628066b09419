using VelvoTix.Api.Interfaces;

/// <summary>
/// Tells a wallet's handlers that the wallet is going away: each drops what it holds for it. Every handler's task is awaited.
/// </summary>
internal sealed class InvalidateRequest2 : IVoidAsyncApiRequest<Wallet, InvalidateRequest2>
{
    public static readonly InvalidateRequest2 Instance = new();
}
