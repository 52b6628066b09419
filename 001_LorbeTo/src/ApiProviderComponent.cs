/*
 * Resolves wallet addresses for two kinds of request. For a private-data request it either looks
 * up addresses by the first known public key, or walks the network's derivation items and derives
 * keys index by index until a batch contains none of the request's known addresses. For an address
 * request it picks a path from the payload: derived keys, explicit private keys or a ready address
 * list. Derived addresses get each derivation item's flags and metadata merged in, and those above
 * index 0 lose the Default flag.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ApiProviderComponent : IApiHandlerComponent<ApiContext>, IApiProviderComponent<ApiContext>
{
    public async ValueTask<PooledReadOnlyList<Address>> TryInvoke(PrivateDataApiRequest request, ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // When the private data is not a response source, only a Wallet with at least one address
        // is handled, and anything else returns default.
        if (request.GetPrivateData() is not ApiResponseSource source)
        {
            if (request.GetPrivateData() is not Wallet || request.Addresses.Count == 0)
                return default;

            var address = request.Addresses[0];
            return await ApiClient.GetAddressesByKeyAsync(context, address.PublicKey, request.GetNetwork(), default, ((IKeyOwner) address).GetAddressInfo(), default, metadata, cancellationToken)
                .ConfigureAwait(false);
        }

        // Only items carrying the Default flag are scanned, and each scan starts at index 0 on the
        // item's own path.
        foreach (var item in request.GetNetwork().GetDerivationItems(false, metadata))
        {
            if (!item.Flags.HasFlag(AddressFlags.Default))
                continue;

            uint index = 0;
            var path = item.Path;
            // The loop runs until a key yields a batch with no known address; a null key or an
            // empty batch ends the whole call with default.
            while (true)
            {
                using (var key = await DeriveKeyAsync(source, item.Kind, index, path.AsMemory(), metadata, cancellationToken).ConfigureAwait(false))
                {
                    if (key == null)
                        return default;

                    if (item.Metadata != null)
                        key.Metadata.Merge(item.Metadata);

                    var addresses = await ApiClient.GetAddressesAsync(context, key, request.GetNetwork(), default, ((IKeyOwner) key).GetAddressInfo(), default, metadata, cancellationToken)
                        .ConfigureAwait(false);
                    if (addresses.Count == 0)
                        return default;

                    var isUsed = false;
                    // The scan stops at the first address the request already holds, and the
                    // addresses tagged before it are then discarded with the batch.
                    foreach (var address in addresses)
                    {
                        if (request.Addresses.Contains(address))
                        {
                            isUsed = true;
                            break;
                        }

                        address.Flags |= item.Flags;
                        if (index != 0)
                            address.Flags = address.Flags.RemoveFlags(AddressFlags.Default);
                        if (item.Metadata != null)
                            address.Metadata.Merge(item.Metadata);
                    }

                    // The first batch with no known address is returned, and the caller then owns
                    // it.
                    if (!isUsed)
                        return addresses;

                    addresses.Dispose();
                    // At index 0 an item may name an alternative path, which is tried once at
                    // index 0 if it differs. For example, if path A at index 0 is used, path B is
                    // tried at index 0, and a further used batch moves on to index 1.
                    if (index == 0 && item.Metadata != null && item.Metadata.TryGet(AddressMetadata.AlternativePath, out var alternativePath) && !path.SequenceEqual(alternativePath))
                        path = alternativePath;
                    else
                        ++index;
                }
            }
        }

        return default;
    }

    public ValueTask<PooledReadOnlyList<Address>> TryInvoke(AddressRequest5 request, ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request != null && request.Data is KeyDerivationData keyDerivationData && !keyDerivationData.KeyDerivationData.IsEmpty && request.Context != null)
            return GetDerivedAddressesAsync(request.Context, keyDerivationData, metadata, cancellationToken);

        if (request != null && request.Data is PrivateKeysData privateKeysData && !privateKeysData.PrivateKeys.IsEmpty && request.Context != null)
            return GetPrivateKeyAddressesAsync(request.Context, privateKeysData, metadata, cancellationToken);

        // An address list that is already supplied is wrapped and returned without any lookup.
        if (request.Data is AddressesSource addressesSource)
            return new ValueTask<PooledReadOnlyList<Address>>(addressesSource.Addresses.AsPooledReadOnlyList());

        return default;
    }

    /// <summary>
    /// Looks up the addresses of each private key in turn and appends them in order; each lookup
    /// result is disposed after its items are copied into the combined list.
    /// </summary>
    private static async ValueTask<PooledReadOnlyList<Address>> GetPrivateKeyAddressesAsync(Network2 network, PrivateKeysData data, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var result = new PooledItemOrList<Address>();
        foreach (var privateKey in data.PrivateKeys)
        {
            using (var addresses = await ApiClient.GetAddressesAsync(IDordelixService<ApiContext>.Instance, privateKey, network, default, ((IKeyOwner) privateKey).GetAddressInfo(), default, metadata, cancellationToken)
                       .ConfigureAwait(false))
            {
                result.AddRange(addresses);
            }
        }

        return (PooledReadOnlyList<Address>) result;
    }

    private static async ValueTask<PooledReadOnlyList<Address>> GetDerivedAddressesAsync(Network2 network, KeyDerivationData data, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // A non-import request needs the network to support key derivation; an import skips this
        // check.
        if (!data.IsImport && !ApiRequestChecks.SupportsFeature(network, NetworkFeatures.KeyDerivation))
            return default;

        if (!data.KeyDerivationData.Target.IsSupported(network, metadata))
            return default;

        var result = new PooledItemOrList<Address>();
        // An import tries indices 0 to 4 of each derivation item, otherwise only index 0; for
        // example, three items on import give fifteen derivations.
        var count = data.IsImport ? 5 : 1;
        foreach (var item in network.GetDerivationItems(data.IsImport, metadata))
        {
            for (uint index = 0; index < count; index++)
            {
                using (var key = await DeriveKeyAsync(data.KeyDerivationData.Target, item.Kind, index, item.Path.AsMemory(), metadata, cancellationToken).ConfigureAwait(false))
                {
                    // Unlike the private-data scan, a key that cannot be derived is skipped rather
                    // than ending the call.
                    if (key == null)
                        continue;

                    if (item.Metadata != null)
                        key.Metadata.Merge(item.Metadata);

                    using (var addresses = await ApiClient.GetAddressesAsync(IDordelixService<ApiContext>.Instance, key, network, default, ((IKeyOwner) key).GetAddressInfo(), default, metadata, cancellationToken)
                               .ConfigureAwait(false))
                    {
                        foreach (var address in addresses)
                        {
                            address.Flags |= item.Flags;
                            if (index != 0)
                                address.Flags = address.Flags.RemoveFlags(AddressFlags.Default);
                            if (item.Metadata != null)
                                address.Metadata.Merge(item.Metadata);
                        }

                        result.AddRange(addresses);
                    }
                }
            }
        }

        return (PooledReadOnlyList<Address>) result;
    }
}
