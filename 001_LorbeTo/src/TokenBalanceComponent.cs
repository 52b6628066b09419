/*
 * Fetches a staking pool's details through a fixed API query and turns them into a Balance in the
 * network's own coin. TryInvoke builds the request body with CreateAssetKey and hands it to
 * ApiCall.InvokeAsync with the query id and JSON type info. It supplies TryGetBalanceAsync as the
 * callback that converts the response. StakingInfo is the JSON shape inside the response, and
 * AssetKey is the request body, which holds only the pool id.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class TokenBalanceComponent : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, NetworkIdRequest, ValueTask<Balance>>,
    ISupportApiHandlerComponent<ApiOwner, NetworkIdRequest>
{
    /// <summary>
    /// Asks the wallet API for the staking pool of the request and its balance in the network's
    /// own coin.
    /// </summary>
    public ValueTask<Balance> TryInvoke(NetworkIdRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var endpoint = string.Empty;
        // GetStatus always reports Supported and leaves the endpoint as the empty string.
        GetStatus(request, ref endpoint);
        // Flags start at their default; CreateAssetKey takes them by reference but leaves them
        // unchanged.
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateAssetKey(request, out var queryId, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, queryId, body, requestTypeInfo, responseTypeInfo, flags,
            response => TryGetBalanceAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus GetStatus(NetworkIdRequest request, ref string endpoint) => ApiStatus.Supported;

    public async ValueTask<Balance> TryGetBalanceAsync(ApiOwner owner, NetworkIdRequest request, ApiResponse3<ApiResult4<StakingInfo>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var info = response.GetResult(null).Value;
        var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, request.Network.GetCoinId(), metadata, cancellationToken).ConfigureAwait(false);
        // With no staking info in the response, the result is a placeholder balance with id "-1"
        // and a zero amount. It is still tagged with the network's coin, which is why the coin is
        // fetched first.
        if (info == null)
            return new Balance("-1", BigDecimal.Zero, coin);

        // Amounts arrive as strings and are scaled by the coin's decimals. Staked is optional and
        // stays null when absent.
        var limit = ValueConverter.ParseUnits(info.Limit, coin.GetDecimals(), true, true, true);
        BigDecimal? staked = info.Staked == null ? null : ValueConverter.ParseUnits(info.Staked, coin.GetDecimals(), true, true, true);
        var balance = ValueConverter.ParseUnits(info.Balance, coin.GetDecimals(), true, true, true);
        var status = AssetType2.TryGetByName(info.Status, null, true);
        // Without a status, the short form is returned, holding only the id and limit; the parsed
        // status, balance and staked values are not used.
        if (info.Status == null)
            return new Balance(info.FormatId(), limit, coin);

        // The available amount is balance minus staked. Because staked is nullable, the lifted
        // subtraction yields null when the pool reports no staked value.
        return new Balance(info.FormatId(), limit, coin, info.Name, status, info.Url, info.RewardRate, balance, balance - staked, info.Commission);
    }

    public AssetKey CreateAssetKey(NetworkIdRequest request, out string queryId, out JsonTypeInfo<JsonContainer<AssetKey>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<StakingInfo>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // The query id and type info are fixed, so every call of this component sends the same
        // query shape.
        queryId = "3c6d9e8c-5e5f-4615-a2f6-4dbb84255c9e";
        requestTypeInfo = JsonContexts.GetDefault().AssetKeyContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().StakingInfoResponse;
        return new AssetKey(request.GetPoolId());
    }

    public sealed class StakingInfo
    {
        [JsonConstructor]
        public StakingInfo(int id, string limit, Asset asset, string? status, string? url, decimal? rewardRate, string? staked, string balance, decimal? commission)
        {
            Id = id;
            Limit = limit;
            Status = status;
            Url = url;
            Asset = asset;
            RewardRate = rewardRate;
            Staked = staked;
            Commission = commission;
            Balance = balance;
        }

        public int Id
        {
            get;
        }

        public string Limit
        {
            get;
        }

        public Asset Asset
        {
            get;
        }

        public string? Status
        {
            get;
        }

        public string? Url
        {
            get;
        }

        public decimal? RewardRate
        {
            get;
        }

        public string? Staked
        {
            get;
        }

        public string Balance
        {
            get;
        }

        public decimal? Commission
        {
            get;
        }

        public string Name => Asset.Name;

        public string FormatId() => ValueConverter.ToInvariantString(Id);
    }

    public sealed class AssetKey
    {
        [JsonConstructor]
        public AssetKey(string assetId)
        {
            AssetId = assetId;
        }

        public string AssetId
        {
            get;
        }
    }
}
