using VelvoTix.Enums;

/// <summary>
/// Where a verification page stands; a required verification still Pending is shown as such.
/// </summary>
internal sealed class VerificationStatus : EnumBase<VerificationStatus, int>
{
    public static readonly VerificationStatus Pending = new(0);

    private VerificationStatus(int value, string? name = null) : base(value, name)
    {
    }
}
