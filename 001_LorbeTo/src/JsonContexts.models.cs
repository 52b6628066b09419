using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the model files' handlers (TokenApiComponent, ChainAddressApiHandler).
/// </summary>
internal sealed partial class JsonContexts
{
    public static JsonContexts Default() => GetDefault();

    public JsonTypeInfo<JsonContainer<ChainAddressApiHandler.DomainQuery>> DomainQueryContainer => GetTypeInfo<JsonContainer<ChainAddressApiHandler.DomainQuery>>();

    public JsonTypeInfo<JsonContainer<TokenApiComponent.TokenQuery>> blxo => GetTypeInfo<JsonContainer<TokenApiComponent.TokenQuery>>();
}
