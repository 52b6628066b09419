/// <summary>
/// How an address request is to be answered.
/// </summary>
[Flags]
public enum RequestFlags
{
    None = 0,
    Exact = 1,
    SkipCache = 1 << 1,
    Tokens = 1 << 2,
    Trusted = 1 << 3
}
