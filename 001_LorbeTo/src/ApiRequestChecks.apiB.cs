using VelvoTix.Collections;

/// <summary>
/// The checks of the wallet's address list.
/// </summary>
internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether the wallet is closed: once its removal from the app is committed, its components
    /// are detached, and a request still running for it gets nothing.
    /// </summary>
    public static bool IsLocked(Wallet wallet) => !wallet.HasComponents;

    /// <summary>
    /// Whether the address is the text on the network of that id; EVM addresses compare ignoring
    /// case (a checksummed and a lower-case text are one address).
    /// </summary>
    public static bool IsMatch(Address address, string networkId, ReadOnlySpan<char> text)
    {
        var network = ((INetworkRequest)address).Network;
        if (((VelvoTix.Common.Interfaces.IHasId<string>)network).Id != networkId)
            return false;
        return text.Equals(address.Value.AsSpan(), IsCaseInsensitive(network) ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
    }

    /// <summary>IsMatch under the name the web3 and staking code call it.</summary>
    public static bool IsSameAddress(Address address, string networkId, string text) => IsMatch(address, networkId, text.AsSpan());

    /// <summary>
    /// Whether the request's network is one of the app's two substrate networks (the main one or
    /// the one it is tried out on), whose claims go to their own GraphQL API rather than the
    /// wallet API.
    /// </summary>
    public static bool awih(INetworkRequest request) => IsMainNetwork(request.Network) || IsTestNetwork(request.Network);

    /// <summary>
    /// Whether a handler of the address type takes the request: the request names no address
    /// types, or names that one.
    /// </summary>
    public static bool CanHandle(BaseAddressRequest request, AddressType type)
    {
        var kinds = request.__ne04995c1e497dc476e326e57();
        return kinds.IsEmpty || kinds.HasFlag(type);
    }

    /// <summary>The address as a handler's answer: a list of it, or no answer when there is none.</summary>
    public static ValueTask<PooledReadOnlyList<Address>> AsResult(Address? address) =>
        address == null ? default : new ValueTask<PooledReadOnlyList<Address>>(PooledReadOnlyList.Get(address));

    /// <summary>CanHandle under the name the bech32 handler calls it.</summary>
    public static bool IsAllowed(BaseAddressRequest request, AddressType type) => CanHandle(request, type);

    /// <summary>AsResult under the name the bech32 handler calls it.</summary>
    public static ValueTask<PooledReadOnlyList<Address>> ToResult(Address? address) => AsResult(address);
}
