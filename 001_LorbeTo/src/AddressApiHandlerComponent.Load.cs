using System.Collections.Immutable;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Extensions;

/// <summary>
/// The addresses the app already knows: those of every wallet, read once the first parse with a
/// network asks for them.
/// </summary>
internal sealed partial class AddressApiHandlerComponent
{
    private async Task LoadAddressesAsync(ApiContext context)
    {
        var addresses = ImmutableList.CreateBuilder<Address>();
        foreach (var wallet in await ApiClient.GetWalletsAsync(context, null, default).ConfigureAwait(false))
        {
            // A wallet that keeps no address list (none of its components answers) adds nothing.
            var walletAddresses = await wallet.TryInvoke<Wallet, GetAddressesRequest, ValueTask<IReadOnlyObservableCollection<Address>>>(new GetAddressesRequest())
                .ConfigureAwait(false);
            if (walletAddresses != null)
                addresses.AddRange(walletAddresses);
        }
        _addresses = addresses.ToImmutable();
    }
}
