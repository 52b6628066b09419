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
