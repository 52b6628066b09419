using System.Globalization;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// The wallet's address list and where it is kept: the wallet's own key-value table of the
/// wallets database (the one the storage service drops with the wallet), one entry per address,
/// keyed by the address's key ("network:address"), holding its flags and, for an address made
/// from a key, where its key comes from (its AddressInfo as the serializer stores it, in base64,
/// after a space), so that the wallet finds the key again.
/// </summary>
internal sealed partial class AccountApiHandler
{
    private static async ValueTask<ApiRegistry> GetRegistryAsync(Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        (ApiRegistry)await IDordelixService<HandlerTarget>.Instance
            .Invoke<HandlerTarget, TypeRequest, ValueTask<IStoreComponent>>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, owner.Id), metadata, cancellationToken)
            .ConfigureAwait(false);

    /// <summary>
    /// Reads the stored addresses back: each entry's network is looked up among the app's
    /// networks and its text parsed on that network, with its key's origin, by the API context's
    /// parsers (not the known addresses, which are these); an entry whose network is unknown or
    /// whose text no longer parses is left out of the list (and stays stored).
    /// </summary>
    private static async Task<IReadOnlyObservableCollection<Address>> LoadAddressesAsync(Wallet owner)
    {
        var addresses = new ObservableList<Address>();
        var registry = await GetRegistryAsync(owner, null, default).ConfigureAwait(false);
        using var entries = await registry.GetAllAsync(default).ConfigureAwait(false);
        if (entries.Count == 0)
            return addresses;

        foreach (var entry in entries)
        {
            var separator = entry.Key.IndexOf(':');
            if (separator <= 0)
                continue;

            var network = AssetKinds.GetNetwork(entry.Key.Substring(0, separator));
            if (network == null)
                continue;

            var value = entry.Value.Split(' ');
            var info = value.Length > 1
                ? IDordelixService<ISerializer>.Instance.Invoke<ISerializer, SerializedRequest2, AddressInfo>(new SerializedRequest2(Convert.FromBase64String(value[1])))
                : null;
            using var parsed = await ApiClient.ParseAsync(IDordelixService<ApiContext>.Instance, entry.Key.Substring(separator + 1), network, default, info, RequestFlags.SkipCache, null, default)
                .ConfigureAwait(false);
            if (parsed.Count == 0)
                continue;

            var address = parsed[0];
            address.Flags = new EnumFlags<AddressFlags>(long.Parse(value[0], CultureInfo.InvariantCulture));
            if (!addresses.Contains(address))
                addresses.Add(address);
        }

        return addresses;
    }

    /// <summary>
    /// Adds the addresses to the wallet's list (remove false) or takes them out of it (remove
    /// true), keeping the stored entries in step; true when the list changed. An address already
    /// in the list is not added twice, and one that is not in it is not removed.
    /// </summary>
    private async ValueTask<bool?> AwaitAsync(Wallet owner, PooledReadOnlyList<Address> addresses, bool remove, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (addresses.Count == 0)
            return false;

        var list = (ObservableList<Address>)await GetAddressesAsync(owner).ConfigureAwait(false);
        var registry = await GetRegistryAsync(owner, metadata, cancellationToken).ConfigureAwait(false);
        var changed = false;
        foreach (var address in addresses)
        {
            var key = address.Id.ToString();
            if (remove)
            {
                if (!list.Remove(address))
                    continue;
                await registry.RemoveAsync(key, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                if (list.Contains(address))
                    continue;
                await registry.SetAsync(key, ToEntry(address), cancellationToken).ConfigureAwait(false);
                list.Add(address);
            }

            changed = true;
        }

        return changed;
    }

    /// <summary>The stored value of an address: its flags, then its key's origin when it has one.</summary>
    private static string ToEntry(Address address)
    {
        var flags = address.Flags.Flags.ToString(CultureInfo.InvariantCulture);
        var info = address.GetAddressInfo();
        if (info == null)
            return flags;
        using var bytes = IDordelixService<ISerializer>.Instance.Invoke<ISerializer, ProtoRequest, PooledReadOnlyList<byte>>(new ProtoRequest(info));
        return bytes.Count == 0 ? flags : flags + " " + Convert.ToBase64String(bytes.ToArray());
    }
}
