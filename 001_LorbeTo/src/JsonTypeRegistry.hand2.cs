using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonTypeRegistry entries of the session connect (ServiceHandler).
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<ApiResult4<ServiceHandler.ServiceState>>> ServiceStateResult => GetTypeInfo<ApiResponse3<ApiResult4<ServiceHandler.ServiceState>>>();
}

internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<ApiResult4<CatalogApiHandler.PagedResponse>>> CatalogPageResult => GetTypeInfo<ApiResponse3<ApiResult4<CatalogApiHandler.PagedResponse>>>();
}
