using VelvoTix.Api.Interfaces;

/// <summary>
/// Tells a wallet's handlers to load again what they keep for the wallet. Every handler's task is awaited.
/// </summary>
internal sealed class ReloadRequest : IVoidAsyncApiRequest<Wallet, ReloadRequest>
{
    public static readonly ReloadRequest Instance = new();
}
