using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonTypeRegistry entry of the pool handler (PoolApiHandler).
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<DataPair<PoolApiHandler.PoolInfo, StakingArgs>>> NominatedPools => GetTypeInfo<ApiResponse3<DataPair<PoolApiHandler.PoolInfo, StakingArgs>>>();
}
