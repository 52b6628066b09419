using System.Text.Json.Serialization.Metadata;

internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<ApiResult4<DAppFeatureProvider.DAppConfig>>> ApiResponse3ApiResult4DAppConfig =>
        GetTypeInfo<ApiResponse3<ApiResult4<DAppFeatureProvider.DAppConfig>>>();
}
