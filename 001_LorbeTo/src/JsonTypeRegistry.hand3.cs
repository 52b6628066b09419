using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonTypeRegistry entries of the transfer handlers.
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<ApiResult4<BalanceHandler.TransferItem[]>>> ApiResponse3ApiResult4TransferItemArray => GetTypeInfo<ApiResponse3<ApiResult4<BalanceHandler.TransferItem[]>>>();
}
