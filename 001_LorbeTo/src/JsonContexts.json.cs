/// <summary>
/// The name under which the handlers reach the default request-body metadata (JsonContexts.baac()).
/// </summary>
internal sealed partial class JsonContexts
{
    public static JsonContexts baac() => GetDefault();

    /// <summary>The GetBeam query's variables (BeamQueryHandler).</summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<JsonContainer<BeamQueryHandler.BeamQuery>> blyp => BeamQueryContainer;

    /// <summary>The transaction-hashes query's variables (TransactionHashesHandler).</summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<JsonContainer<TransactionHashesHandler.TransactionsResponse>> blxb => TransactionsResponseContainer;
}
