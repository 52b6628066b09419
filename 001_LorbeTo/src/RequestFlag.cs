using VelvoTix.Enums;

/// <summary>
/// Flags of an HttpRequestData (HttpRequestData.Flags). The first commit names no flag of it.
/// </summary>
internal sealed class RequestFlag : FlagsEnumBase<RequestFlag, long>
{
    private RequestFlag(long value, string? name = null) : base(value, value, name)
    {
    }
}
