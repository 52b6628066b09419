using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the model files' handlers (TokenApiComponent, ChainAddressApiHandler, ProjectAssetsApiHandler).
/// </summary>
internal sealed partial class JsonContexts
{
    public static JsonContexts Default() => GetDefault();

    public JsonTypeInfo<JsonContainer<ChainAddressApiHandler.DomainQuery>> DomainQueryContainer => GetTypeInfo<JsonContainer<ChainAddressApiHandler.DomainQuery>>();

    public JsonTypeInfo<JsonContainer<TokenApiComponent.TokenQuery>> blxo => GetTypeInfo<JsonContainer<TokenApiComponent.TokenQuery>>();

    public JsonTypeInfo<JsonContainer<ProjectAssetsApiHandler.ProjectSubmission>> ProjectSubmission => GetTypeInfo<JsonContainer<ProjectAssetsApiHandler.ProjectSubmission>>();
}
