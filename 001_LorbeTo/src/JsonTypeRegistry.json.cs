using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The names under which the handlers reach the default answer metadata (JsonTypeRegistry.aeqo())
/// and the entries they read from it.
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public static JsonTypeRegistry aeqo() => GetDefault();

    /// <summary>
    /// The answer of TokenApiComponent's token query: a nullable flag.
    /// </summary>
    public JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> blho => NullableBooleanResponse;

    /// <summary>The answer of BeamQueryHandler's GetBeam query: the beam.</summary>
    public JsonTypeInfo<ApiResponse3<ApiResult4<BeamQueryHandler.BeamItem>>> blje => BeamItemResponse;

    /// <summary>The answer of TransactionHashesHandler's query: the hashes.</summary>
    public JsonTypeInfo<ApiResponse3<ApiResult4<TransactionHashesHandler.TransactionHash[]>>> blie => TransactionHashArrayResponse;
}
