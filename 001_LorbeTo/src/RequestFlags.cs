using VelvoTix.Enums;

/// <summary>
/// How an address request is to be answered.
/// </summary>
internal sealed class RequestFlags : FlagsEnumBase<RequestFlags, long>
{
    public static readonly RequestFlags Exact = new(1L << 0);

    public static readonly RequestFlags SkipCache = new(1L << 1);

    public static readonly RequestFlags Tokens = new(1L << 2);

    public static readonly RequestFlags Trusted = new(1L << 3);

    private RequestFlags(long value, string? name = null) : base(value, value, name)
    {
    }
}
