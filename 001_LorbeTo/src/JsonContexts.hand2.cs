using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the session connect (ServiceHandler).
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<ServiceHandler.WalletSession>> WalletSessionContainer => GetTypeInfo<JsonContainer<ServiceHandler.WalletSession>>();
}

internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<CatalogApiHandler.FilterRequest>> CatalogFilterContainer => GetTypeInfo<JsonContainer<CatalogApiHandler.FilterRequest>>();
}
