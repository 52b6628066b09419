using VelvoTix.Enums;

namespace VelvoTix.App.Enums;

/// <summary>
/// The platforms an application runs on.
/// </summary>
public class PlatformType : FlagsEnumBase<PlatformType, int>
{
    public static readonly PlatformType Android = new(1, 1, nameof(Android));

    public PlatformType(int value, long flag, string? name = null, bool register = true) : base(value, flag, name, register)
    {
    }
}
