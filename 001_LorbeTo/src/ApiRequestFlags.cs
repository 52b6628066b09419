using VelvoTix.Enums;

/// <summary>
/// Where a deep link comes from: a trusted one opens without asking.
/// </summary>
internal sealed class ApiRequestFlags : FlagsEnumBase<ApiRequestFlags, long>
{
    public static readonly ApiRequestFlags Trusted = new(1L << 0);

    private ApiRequestFlags(long value, string? name = null) : base(value, value, name)
    {
    }
}
