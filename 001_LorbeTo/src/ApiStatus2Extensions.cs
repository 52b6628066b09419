/// <summary>
/// Flag arithmetic of ApiStatus2 values.
/// </summary>
internal static class ApiStatus2Extensions
{
    public static ApiStatus2 RemoveFlags(this ApiStatus2 value, ApiStatus2 flags) => value & ~flags;
}
