using VelvoTix.Enums;

/// <summary>
/// The state the connect service gives a session connect, by the name its answer carries (an
/// absent status is the empty name). Only a connected session is a success.
/// </summary>
internal sealed class ServiceStatusKind : EnumBase<ServiceStatusKind, int>
{
    public static readonly ServiceStatusKind None = new(0, "");
    public static readonly ServiceStatusKind Connected = new(1, "connected");
    public static readonly ServiceStatusKind Failed = new(2, "failed");
    public static readonly ServiceStatusKind Expired = new(3, "expired");

    private ServiceStatusKind(int value, string name) : base(value, name)
    {
    }

    public bool IsSuccess() => this == Connected;
}
