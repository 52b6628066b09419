using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the transfer handlers.
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<BalanceHandler.TokenTransferInfo>> JsonContainerTokenTransferInfo => GetTypeInfo<JsonContainer<BalanceHandler.TokenTransferInfo>>();
}
