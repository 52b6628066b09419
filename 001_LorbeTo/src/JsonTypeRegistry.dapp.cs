using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonTypeRegistry entries of the DApp session handlers (moved from JsonTypeRegistry.Pending.cs as each came in).
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<ApiResult4<SessionApiProvider.SessionResponse>>> SessionResponseResult => GetTypeInfo<ApiResponse3<ApiResult4<SessionApiProvider.SessionResponse>>>();
}
