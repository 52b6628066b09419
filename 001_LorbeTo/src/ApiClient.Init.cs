using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The live list of the wallet's addresses (GetAddressesRequest on the wallet).</summary>
    public static ValueTask<IReadOnlyObservableCollection<Address>> GetAddressesAsync(this Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        wallet.Invoke<Wallet, GetAddressesRequest, ValueTask<IReadOnlyObservableCollection<Address>>>(new GetAddressesRequest(), metadata, cancellationToken);

    /// <summary>Adds the addresses to the wallet; true when its list changed (AddAddressesRequest on the wallet).</summary>
    public static async ValueTask<bool> AddAddressesAsync(Wallet wallet, PooledReadOnlyList<Address> addresses, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await wallet.Invoke<Wallet, AddAddressesRequest, ValueTask<bool?>>(new AddAddressesRequest(addresses), metadata, cancellationToken).ConfigureAwait(false) == true;

    /// <summary>Removes the addresses from the wallet; true when its list changed (RemoveAddressesRequest on the wallet).</summary>
    public static async ValueTask<bool> RemoveAddressesAsync(Wallet wallet, PooledReadOnlyList<Address> addresses, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await wallet.Invoke<Wallet, RemoveAddressesRequest, ValueTask<bool?>>(new RemoveAddressesRequest(addresses), metadata, cancellationToken).ConfigureAwait(false) == true;

    /// <summary>Whether the wallet can be answered in the mode, as HasModeAsync (CurrencyRequest on the wallet).</summary>
    public static ValueTask<bool> ValidateSocialsAsync(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        HasModeAsync(wallet, mode, metadata, cancellationToken);
}
