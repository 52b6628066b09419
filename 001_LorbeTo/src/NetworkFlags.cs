using VelvoTix.Enums;

/// <summary>
/// The features a network or the chain supports; the remote configuration names them by name.
/// </summary>
internal sealed class NetworkFlags : FlagsEnumBase<NetworkFlags, long>
{
    public static readonly NetworkFlags HidePrice = new(nameof(HidePrice));

    public static readonly NetworkFlags npk = new(nameof(npk));

    private NetworkFlags(string name) : this(NextFlag(), name)
    {
    }

    private NetworkFlags(long flag, string name) : base(flag, flag, name)
    {
    }
}
