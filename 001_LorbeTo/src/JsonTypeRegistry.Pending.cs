using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonTypeRegistry entries of the bodies and answers that handlers still out of the build declare; each
/// moves to JsonTypeRegistry.cs when its handler comes in.
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<ApiResult4<AssetBalanceHandler.FeeEstimateInfo>>> FeeEstimateInfoResponse => GetTypeInfo<ApiResponse3<ApiResult4<AssetBalanceHandler.FeeEstimateInfo>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<TokenListHandler.TokenInfo[]>>> TokenInfoArrayResponse => GetTypeInfo<ApiResponse3<ApiResult4<TokenListHandler.TokenInfo[]>>>();
}
