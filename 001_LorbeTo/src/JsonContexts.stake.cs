using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entry of the pool handler (PoolApiHandler).
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<PoolApiHandler.PoolAddresses>> NominatedPool => GetTypeInfo<JsonContainer<PoolApiHandler.PoolAddresses>>();
}
