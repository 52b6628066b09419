using System.Collections.Immutable;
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
            addresses.AddRange(await ApiClient.GetAddressesAsync(wallet, null, default).ConfigureAwait(false));
        _addresses = addresses.ToImmutable();
    }
}
