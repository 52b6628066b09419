using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the model files' handlers (TokenApiComponent).
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<TokenApiComponent.TokenQuery>> blxo => GetTypeInfo<JsonContainer<TokenApiComponent.TokenQuery>>();
}
