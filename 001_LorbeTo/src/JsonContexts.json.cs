/// <summary>
/// The name under which the handlers reach the default request-body metadata (JsonContexts.baac()).
/// </summary>
internal sealed partial class JsonContexts
{
    public static JsonContexts baac() => GetDefault();
}
