/*
 * Adds a wallet's addresses across networks and resolves route addresses, using one shared
 * instance. For a network address request, the same public key bytes derive an address on each
 * other address network in the request, and each new one is added to the wallet. For a route, a
 * token contract resolves to its first contract address, with a created address as the fallback,
 * and EVM addresses are tagged with their supported standards.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class TokenApiHandler : IApiHandlerComponent<Wallet>, IApiProviderComponent<Wallet>, IApiProviderComponent, IComponent, ISupportRequestComponent<Wallet>,
    IComponent<Wallet>, IApiHandlerComponent<Wallet, TokenRequest, ValueTask<bool?>>, ISupportApiHandlerComponent<Wallet, TokenRequest>
{
    /// <summary>
    /// Single instance; the private constructor keeps others from being created.
    /// </summary>
    public static readonly TokenApiHandler Instance = new();

    private TokenApiHandler()
    {
    }

    public async ValueTask<bool?> TryInvoke(TokenRequest request, Wallet wallet, IReadOnlyMetadataContext? context, CancellationToken cancellationToken)
    {
        if (request.GetAddress() is not NetworkAddress networkAddress)
            return false;

        var addresses = await ApiClient.GetAddressesAsync(wallet, context, cancellationToken).ConfigureAwait(false);
        var added = false;
        foreach (var network in request.Networks)
        {
            if (ShellRefreshHelper.IsSameNetwork<string>(networkAddress.Network, network))
                continue;
            if (network is not AddressNetwork addressNetwork)
                continue;

            var derived = NetworkAddress.FromPublicKey(networkAddress.GetMemory().Span, addressNetwork, networkAddress.ParentContext, null);
            // Null derivations and addresses already in the wallet are skipped, so repeating the
            // same request adds nothing new.
            if (derived == null || addresses.Contains<Address>(derived))
                continue;

            if (await ApiClient.AddAddressesAsync(wallet, derived, context, cancellationToken).ConfigureAwait(false))
                added = true;
        }

        // True if at least one add succeeded, otherwise false; three target networks where one add
        // succeeds give true.
        return added;
    }

    public async ValueTask<Address> TryInvoke(AddressRoutePair route, Wallet wallet, IReadOnlyMetadataContext? context, CancellationToken cancellationToken)
    {
        Address? address = null;
        if (route.Address is TokenContract contract)
        {
            using var addresses = await ApiClient.GetContractAddressesAsync(IDordelixService<ApiContext>.Instance, contract, false, context, cancellationToken).ConfigureAwait(false);
            // An empty list yields null here, which sends control to the fallback below.
            address = CollectionSlimExtensions.FirstOrDefault(addresses);
        }

        address ??= ApiRequestChecks.CreateAddress(route.Address);
        if (ApiRequestChecks.IsEvmNetwork(address.Network))
            address.Metadata.Set(TokenMetadataKeys.SupportedStandards, "ETH, ERC20, ERC721, ERC1155");
        return address;
    }
}
