using VelvoTix.Enums;

/// <summary>
/// How an error is reported: as an error shown to the user, or silently (never sent to the crash
/// reports).
/// </summary>
internal sealed class ErrorSeverity : FlagsEnumBase<ErrorSeverity, int>
{
    public static readonly ErrorSeverity Error = new(1 << 0);

    public static readonly ErrorSeverity Silent = new(1 << 1);

    private ErrorSeverity(int value, string? name = null) : base(value, value, name)
    {
    }
}
