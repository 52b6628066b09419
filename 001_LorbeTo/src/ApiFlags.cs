/// <summary>
/// Options of an API call that its handler sets while it builds the request.
/// </summary>
[Flags]
public enum ApiFlags
{
    None = 0,
    Post = 1,
    Graphql = 1 << 1,
    IgnoreHeaders = 1 << 2,
    Anonymous = 1 << 3,
    Collection = 1 << 4,
    NoContinue = 1 << 5,
    TryMinimize = 1 << 6,
    EnableBeam = 1 << 7,
    yda = 1 << 8,
    ydb = 1 << 9,
    ydc = 1 << 10,
    ydd = 1 << 11,
    All = ~0
}
