using VelvoTix.Extensions;
using VelvoTix.Common.Interfaces;

internal static partial class ApiRequestChecks
{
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
}

internal static partial class ApiRequestChecks
{
    /// <summary>
    /// The network of an account whose addresses are looked up by derivation path: a bitcoin-like
    /// network, where an account (an extended key) makes a new address per path; null for others.
    /// </summary>
    public static Network2? awhp(TokenContract contract) => ((INetworkRequest)contract).Network as clm;
}

internal static partial class ApiRequestChecks
{
    /// <summary>Whether the network needs the chain feature (NetworkCoinExtensions.Flags).</summary>
    public static bool HasFlag(Network2 network, NetworkFlags flag) => Equals(network.Flags, flag);
}

internal static partial class ApiRequestChecks
{
    /// <summary>
    /// The wallet that holds the address, among the wallets and addresses the app has loaded so far
    /// (GetWalletsRequest on the API context, GetAddressesRequest on each wallet); null when none
    /// does or nothing is loaded yet.
    /// </summary>
    public static Wallet? GetWallet(Address address)
    {
        var context = VelvoTix.Common.Interfaces.IDordelixService<ApiContext>.Optional;
        if (context == null)
            return null;
        var wallets = context.TryInvoke<ApiContext, GetWalletsRequest, ValueTask<VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<Wallet>>>(new GetWalletsRequest(), null,
            default);
        if (!wallets.IsCompletedSuccessfully || wallets.Result == null)
            return null;
        foreach (var wallet in wallets.Result.ToArray())
        {
            var addresses = wallet.TryInvoke<Wallet, GetAddressesRequest, ValueTask<VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<Address>>>(new GetAddressesRequest(),
                null, default);
            if (addresses.IsCompletedSuccessfully && addresses.Result != null && addresses.Result.Contains(address))
                return wallet;
        }

        return null;
    }

    /// <summary>The wallet that holds the address (GetWallet); an address of no loaded wallet is refused.</summary>
    public static Wallet FindWallet(Address address) =>
        GetWallet(address) ?? throw new ArgumentException("The address belongs to no loaded wallet.", nameof(address));
}
