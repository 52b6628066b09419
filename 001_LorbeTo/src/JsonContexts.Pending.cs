using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the bodies and answers that handlers still out of the build declare; each
/// moves to JsonContexts.cs when its handler comes in.
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<ChainRequestHandler.ChainRequest>> JsonContainerChainRequest => GetTypeInfo<JsonContainer<ChainRequestHandler.ChainRequest>>();

    public JsonTypeInfo<JsonContainer<TokenListHandler.TokenListRequest>> TokenListRequestContainer => GetTypeInfo<JsonContainer<TokenListHandler.TokenListRequest>>();
}
