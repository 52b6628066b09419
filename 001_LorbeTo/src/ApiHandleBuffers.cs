/// <summary>The bytes of an ApiHandle under the name ApiHandlerCacheComponent reads them by (Rent).</summary>
internal static class ApiHandleBuffers
{
    public static SecretBuffer GetBuffer(this ApiHandle handle) => handle.Rent();
}
