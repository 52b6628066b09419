using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the wallet, session, staking and claim handlers (moved from JsonContexts.Pending.cs as each came in).
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<SessionHandler.SessionRequest>> SessionRequest => GetTypeInfo<JsonContainer<SessionHandler.SessionRequest>>();

    public JsonTypeInfo<JsonContainer<SyncStateApiProvider.SyncRequest>> SyncRequestContainer => GetTypeInfo<JsonContainer<SyncStateApiProvider.SyncRequest>>();

    public JsonTypeInfo<JsonContainer<WalletsApiHandler.WalletCodeResponse>> JsonContainerWalletCodeResponse => GetTypeInfo<JsonContainer<WalletsApiHandler.WalletCodeResponse>>();

    public JsonTypeInfo<JsonContainer<SessionApiProvider2.SessionBody>> SessionBodyContainer => GetTypeInfo<JsonContainer<SessionApiProvider2.SessionBody>>();

    /// <summary>GetDefault under the name the session provider calls it.</summary>
    public static JsonContexts GetInstance() => GetDefault();

    /// <summary>JsonContainerWalletAddressResult under the name the wallet-address handler reads it by.</summary>
    public JsonTypeInfo<JsonContainer<WalletAddressResult>> blxu => JsonContainerWalletAddressResult;

    public JsonTypeInfo<JsonContainer<PoolApiProvider.PoolIdDto>> JsonContainerPoolIdDto => GetTypeInfo<JsonContainer<PoolApiProvider.PoolIdDto>>();
}
