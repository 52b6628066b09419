/*
 * Answers a coin address request with one staking pool from the wallet API. TryInvoke first
 * validates the request; a request with a memo returns default without any call. Otherwise
 * GetPoolsRequestInfo supplies the operation id, the JSON type info for request and response, and
 * a body holding the single address. ApiCall.InvokeAsync sends it, and GetStakingInfoAsync turns
 * the first returned pool into a StakingPool.
 */
using System;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed partial class StakingPoolsProvider : IApiHandlerComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, CoinAddressRequest, ValueTask<StakingPool>>, ISupportApiHandlerComponent<ApiOwner, CoinAddressRequest>
{
    /// <summary>
    /// Asks the wallet API for the pool that best matches the request's address; a request with a
    /// memo is refused without a call and gets no pool.
    /// </summary>
    public ValueTask<StakingPool> TryInvoke(CoinAddressRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string message = null!;
        if (ValidateRequest(request, ref message) != null)
            return default;
        // The flags start empty and GetPoolsRequestInfo leaves them unchanged.
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetPoolsRequestInfo(request, out var id, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, id, body, requestType, responseType, flags,
            response => GetStakingInfoAsync(owner, request, response, metadata!, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus? ValidateRequest(CoinAddressRequest request, ref string message)
    {
        // Only requests without a memo are handled; others are not supported.
        if (request.Memo == null)
            return null;
        return ApiStatus.NotSupported;
    }

    public async ValueTask<StakingPool> GetStakingInfoAsync(ApiOwner owner, CoinAddressRequest request, ApiResponse3<ApiResult4<StakingPoolsResponse>> response,
        IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var data = response.GetResult(null).Data;
        // No pools in the response means no StakingPool, and the nominator is not resolved.
        if (data.Pools.Length == 0)
            return null;

        // Only the first pool is used; the request body asks for the best match.
        var pool = data.Pools[0];
        // The nominator's raw value is resolved into an address on the request's network before
        // the pool is built.
        var address = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, request.Network, pool.Nominator.Value, metadata, cancellationToken)
                                            .ConfigureAwait(false);
        // Free capacity is capacity minus total stake, both parsed with the coin's decimals and
        // clamped at zero: capacity 1000 and stake 250 give 750, and stake 1200 gives 0 instead of
        // -200.
        var available = ShellRefreshHelper.Max(BigDecimal.Zero,
            ValueConverter.ParseAmount(pool.Capacity, request.GetCoin().GetDecimals(), true, true, true) -
            ValueConverter.ParseAmount(pool.TotalStake, request.GetCoin().GetDecimals(), true, true, true));
        // The status string is looked up by name, and a missing reward rate becomes 0.
        return new StakingPool(pool.GetIdString(), address, EnumBase<AssetType2, string>.GetByName(pool.Status, true), request.GetCoin(), pool.Asset.CollectionId,
            pool.Asset.TokenId, pool.RewardRate.GetValueOrDefault(), available, pool.Error);
    }

    public StakingPoolsRequestData GetPoolsRequestInfo(CoinAddressRequest request, out string id, out JsonTypeInfo<JsonContainer<StakingPoolsRequestData>> requestType,
        out JsonTypeInfo<ApiResponse3<ApiResult4<StakingPoolsResponse>>> responseType, ref EnumFlags<ApiFlags> flags)
    {
        id = "54c050a4-9928-4a2a-aa83-208545787394";
        requestType = JsonContexts.GetDefault().JsonContainerStakingPoolsRequestData;
        responseType = JsonTypeRegistry.GetDefault().ApiResponseStakingPoolsResponse;
        // The body always holds exactly one address, with best match switched on.
        return new StakingPoolsRequestData(new[] { request.GetAddress().Value }, true);
    }

    /// <summary>
    /// Shape of the response data, as deserialized from JSON.
    /// </summary>
    public sealed class StakingPoolsResponse
    {
        [JsonConstructor]
        public StakingPoolsResponse(StakingPoolInfo[] pools)
        {
            Pools = pools;
        }

        public StakingPoolInfo[] Pools { get; }
    }

    /// <summary>
    /// One pool from the response; capacity and total stake stay strings until they are parsed with
    /// the coin's decimals.
    /// </summary>
    public sealed class StakingPoolInfo
    {
        [JsonConstructor]
        public StakingPoolInfo(int id, string status, AccountAddress nominator, decimal? rewardRate, string capacity, string totalStake, string error, Asset asset)
        {
            Id = id;
            Status = status;
            Nominator = nominator;
            RewardRate = rewardRate;
            Capacity = capacity;
            Error = error;
            TotalStake = totalStake;
            Asset = asset;
        }

        public int Id { get; }

        public string Status { get; }

        public AccountAddress Nominator { get; }

        public decimal? RewardRate { get; }

        public string Capacity { get; }

        public string TotalStake { get; }

        public string Error { get; }

        public Asset Asset { get; }

        /// <summary>
        /// Formats the integer id the same way regardless of the current culture.
        /// </summary>
        public string GetIdString() => ValueConverter.ToInvariantString<int>(Id);
    }

    public sealed class StakingPoolsRequestData
    {
        [JsonConstructor]
        public StakingPoolsRequestData(string[] addresses, bool bestMatch)
        {
            Addresses = addresses;
            BestMatch = bestMatch;
        }

        public string[] Addresses { get; }

        public bool BestMatch { get; }
    }
}
