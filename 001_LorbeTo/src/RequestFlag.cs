global using ApiFlags = RequestFlag;
using VelvoTix.Enums;

/// <summary>
/// Options of an API call that its handler sets while it builds the request (HttpRequestData.Flags).
/// The app names it ApiFlags and RequestFlag.
/// </summary>
internal sealed class RequestFlag : FlagsEnumBase<RequestFlag, long>
{
    public static readonly ApiFlags Post = new(1L << 0);

    public static readonly ApiFlags Graphql = new(1L << 1);

    public static readonly ApiFlags IgnoreHeaders = new(1L << 2);

    public static readonly ApiFlags Anonymous = new(1L << 3);

    public static readonly ApiFlags Collection = new(1L << 4);

    public static readonly ApiFlags NoContinue = new(1L << 5);

    public static readonly ApiFlags TryMinimize = new(1L << 6);

    public static readonly ApiFlags EnableBeam = new(1L << 7);

    public static readonly ApiFlags yda = new(1L << 8);

    public static readonly ApiFlags ydb = new(1L << 9);

    public static readonly ApiFlags ydc = new(1L << 10);

    public static readonly ApiFlags ydd = new(1L << 11);

    public static readonly ApiFlags All = new(-1L, nameof(All));

    private RequestFlag(long value, string? name = null) : base(value, value, name)
    {
    }
}
