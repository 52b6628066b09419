// The app's files also name NetworkFlags FlagKindTwo (a network's flags, CompositeNetworkSection): one type under two names.
global using FlagKindTwo = NetworkFlags;

using VelvoTix.Enums;

/// <summary>
/// The features a network or the chain supports; the remote configuration names them by name.
/// </summary>
internal sealed class NetworkFlags : FlagsEnumBase<NetworkFlags, long>
{
    public static readonly NetworkFlags HidePrice = new(nameof(HidePrice));

    public static readonly NetworkFlags npk = new(nameof(npk));

    /// <summary>A network whose generated addresses are not kept in a selection on their own.</summary>
    public static readonly NetworkFlags NonInteroperable = new(nameof(NonInteroperable));

    private NetworkFlags(string name) : this(NextFlag(), name)
    {
    }

    private NetworkFlags(long flag, string name) : base(flag, flag, name)
    {
    }
}
