using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>
    /// The signing key of one of a wallet's addresses (AddressRequest11 on the wallet); empty when
    /// no component of the wallet holds it.
    /// </summary>
    public static ValueTask<Disposable<Cipher>> GetCipherAsync(Wallet wallet, Address address, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        wallet.TryInvoke<Wallet, AddressRequest11, ValueTask<Disposable<Cipher>>>(new AddressRequest11(address), metadata, cancellationToken);
}
