using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The checks of the wallet's address list, and which signing handler of a wallet takes an
/// address: substrate addresses go to the substrate signer (WalletRequestHandler2), EVM addresses
/// to the EVM signer (CryptoApiHandler).
/// </summary>
internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether the address is the text on the network of that id; EVM addresses compare ignoring
    /// case (a checksummed and a lower-case text are one address).
    /// </summary>
    public static bool IsMatch(Address address, string networkId, ReadOnlySpan<char> text)
    {
        var network = address.Network;
        if (network.Id != networkId)
            return false;
        return text.Equals(address.Value.AsSpan(), IsCaseInsensitive(network) ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
    }

    /// <summary>IsMatch under the name the web3 and staking code call it.</summary>
    public static bool IsSameAddress(Address address, string networkId, string text) => IsMatch(address, networkId, text.AsSpan());

    /// <summary>
    /// Whether a handler of the address type takes the request: the request names no address
    /// types, or names that one.
    /// </summary>
    public static bool CanHandle(BaseAddressRequest request, AddressType type)
    {
        var kinds = request.GetAddressTypes();
        return kinds.IsEmpty || kinds.HasFlag(type);
    }

    /// <summary>The address as a handler's answer: a list of it, or no answer when there is none.</summary>
    public static ValueTask<PooledReadOnlyList<Address>> AsResult(Address? address) =>
        address == null ? default : new ValueTask<PooledReadOnlyList<Address>>(PooledReadOnlyList.Get(address));

    /// <summary>CanHandle under the name the bech32 handler calls it.</summary>
    public static bool IsAllowed(BaseAddressRequest request, AddressType type) => CanHandle(request, type);

    /// <summary>AsResult under the name the bech32 handler calls it.</summary>
    public static ValueTask<PooledReadOnlyList<Address>> ToResult(Address? address) => AsResult(address);

    /// <summary>Whether the address has unspent outputs to ask for (UtxoProvider): one of a bitcoin-like network.</summary>
    public static bool IsSupported(AddressedApiRequest request) => request.Network is BitcoinLikeNetwork;

    /// <summary>Whether the token has allowances to ask for (AllowanceHandler): a contract of an EVM network.</summary>
    public static bool IsSupported(AllowanceRequest request) => IsEvmAddress(request);

    /// <summary>Whether the address belongs to a network (and so has the network's API settings).</summary>
    public static bool IsNetworkAddress(Address? address) => address is INetworkRequest;

    /// <summary>The address a route pays to when no token contract lookup gave one: the route's own address.</summary>
    public static Address CreateAddress(Address address) => address;

    /// <summary>Whether the address is of a substrate network (SS58).</summary>
    public static bool IsSecure(Address address) => address.Network is AddressNetwork;

    /// <summary>Whether the address is of an EVM network.</summary>
    public static bool IsSupported(Address address) => IsEvmAddress(address);

    /// <summary>The name the user gave the address, else defaultValue.</summary>
    public static string? GetNameOrDefault(Address address, string? defaultValue) =>
        address.Metadata.Get(AppMetadataKeys.AddressName, null) is { Length: > 0 } name ? name : defaultValue;

    /// <summary>The address the text stands for on the network (the first that parses), or null.</summary>
    public static async ValueTask<Address?> ResolveAddressAsync(ApiContext context, Network2 network, string address, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        using var addresses = await ApiClient.ParseAsync(context, address, network, default, null, default, metadata, cancellationToken).ConfigureAwait(false);
        return addresses.Count == 0 ? null : addresses[0];
    }

    /// <summary>
    /// The address the text stands for on the network (ResolveAddressAsync), for callers that read
    /// it as an address the API sent; text that is no address of the network throws.
    /// </summary>
    public static async ValueTask<Address> GetAddressAsync(ApiContext context, Network2 network, string address, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        await ResolveAddressAsync(context, network, address, metadata, cancellationToken).ConfigureAwait(false) ??
        throw new FormatException($"'{address}' is no address of {network.Id}.");

    /// <summary>
    /// The address a swap's target stands for: the address that a wrapper (a named or dated wallet
    /// address) holds, else the address itself.
    /// </summary>
    public static Address NormalizeAddress(Address address)
    {
        while (address is IWrapper<Address> wrapper && !ReferenceEquals(wrapper.Target, address))
            address = wrapper.Target;
        return address;
    }

    /// <summary>Whether the user hid the address (the same Hidden mark as a wallet's, in the address's metadata).</summary>
    public static bool IsHidden(Address address) => address.Metadata.Get(AppMetadataKeys.Hidden, false);

    /// <summary>Whether the assets of the address can be migrated: it is a legacy address (see IsLegacyAddress).</summary>
    public static bool CanMigrate(Address address) => IsLegacyAddress(address);

    private static readonly HttpClient NodeClient = new();

    /// <summary>
    /// The HTTP client that sends an address's requests to its network's nodes (BytesEncodeHandler);
    /// each request names its node, so one client serves every network.
    /// </summary>
    public static HttpClient GetClient(Address address) => NodeClient;
}
