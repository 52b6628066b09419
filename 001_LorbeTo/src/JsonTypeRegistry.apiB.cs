using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonTypeRegistry entries of the wallet, session, staking and claim handlers (moved from JsonTypeRegistry.Pending.cs as each came in).
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<ApiResult4<SessionHandler.SessionResponse>>> SessionResponse => GetTypeInfo<ApiResponse3<ApiResult4<SessionHandler.SessionResponse>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<AddressApiProvider.NonceResponse>>> NonceResponseResult => GetTypeInfo<ApiResponse3<ApiResult4<AddressApiProvider.NonceResponse>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<SyncStateApiProvider.SyncRecord[]>>> SyncRecordArrayResponse => GetTypeInfo<ApiResponse3<ApiResult4<SyncStateApiProvider.SyncRecord[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<SessionApiProvider2.RequestItemBody[]>>> RequestItemBodiesResponse => GetTypeInfo<ApiResponse3<ApiResult4<SessionApiProvider2.RequestItemBody[]>>>();

    /// <summary>GetDefault under the name the session provider calls it.</summary>
    public static JsonTypeRegistry GetInstance() => GetDefault();

    /// <summary>WalletAddressDataResponse under the name the wallet-address handler reads it by.</summary>
    public JsonTypeInfo<ApiResponse3<ApiResult4<WalletAddressData>>> blip => WalletAddressDataResponse;

    public JsonTypeInfo<ApiResponse3<ApiResult4<PoolApiProvider.RatePoolDto>>> ApiResponse3ApiResult4RatePoolDto => GetTypeInfo<ApiResponse3<ApiResult4<PoolApiProvider.RatePoolDto>>>();
}
