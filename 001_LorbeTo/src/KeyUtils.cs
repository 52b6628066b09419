/// <summary>
/// Reads and copies the bytes of key handles.
/// </summary>
internal static class KeyUtils
{
    /// <summary>The byte at index of the handle.</summary>
    public static byte efc(ApiHandle handle, int index)
    {
        var buffer = handle.Rent();
        try
        {
            return buffer.Memory.Span[index];
        }
        finally
        {
            buffer.Release();
        }
    }

    /// <summary>A copy of the handle with its own bytes, so disposing one leaves the other intact.</summary>
    public static ApiHandle eet(ApiHandle handle)
    {
        var buffer = handle.Rent();
        try
        {
            return new ApiHandle(buffer.Memory.ToArray(), handle.Kind);
        }
        finally
        {
            buffer.Release();
        }
    }
}
