using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonTypeRegistry entries of the model files' handlers (ChainAddressApiHandler, ProjectAssetsApiHandler).
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public static JsonTypeRegistry Default() => GetDefault();

    public JsonTypeInfo<ApiResponse3<ApiResult4<ChainAddressApiHandler.ChainAddressEntry[]>>> ChainAddressResponse => GetTypeInfo<ApiResponse3<ApiResult4<ChainAddressApiHandler.ChainAddressEntry[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<ProjectAssetsApiHandler.ProjectDetails>>> ProjectDetailsResponse => GetTypeInfo<ApiResponse3<ApiResult4<ProjectAssetsApiHandler.ProjectDetails>>>();
}
