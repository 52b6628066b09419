using VelvoTix.Api.Interfaces;

/// <summary>
/// Tells a wallet's handlers that its addresses are being loaded.
/// </summary>
internal sealed class LoadAddressesRequest : IBoolAsyncApiRequest<Wallet, LoadAddressesRequest>
{
    public static readonly LoadAddressesRequest Instance = new();
}
