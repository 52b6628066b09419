// The configuration's ApiUploadComponent: the first commit's JSON metadata gives that place one body
// object and an answer of two objects of its own, the shape of this handler's pool id and rated
// pool (with its asset). One class under two names.
global using ApiUploadComponent = PoolApiProvider;

using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class PoolApiProvider : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, NetworkIdRequest2, ValueTask<StakingPoolInfo>>, ISupportApiHandlerComponent<ApiOwner, NetworkIdRequest2>
{
    #region Methods

    /// <summary>
    /// Asks the wallet API for the pool rate the request describes and reads it.
    /// </summary>
    public ValueTask<StakingPoolInfo> TryInvoke(NetworkIdRequest2 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Starts with no flags set; GetApiInfo may add to them through the ref parameter before
        // the call is sent.
        var flags = default(EnumFlags<ApiFlags>);
        // GetApiInfo picks the endpoint id and both JSON type infos and builds the body; its
        // response type info must match the response type HandleAsync accepts.
        var body = GetApiInfo(request, out var id, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        // The response reaches HandleAsync only through this callback, which builds the
        // StakingPoolInfo returned to the caller.
        return ApiCall.InvokeAsync(owner, id, body, requestTypeInfo, responseTypeInfo, flags,
            response => HandleAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    /// <summary>
    /// Reports every request as supported and leaves the message unchanged.
    /// </summary>
    public ApiStatus GetStatus(NetworkIdRequest2 request, ref string message) => ApiStatus.Supported;

    public ValueTask<StakingPoolInfo> HandleAsync(ApiOwner owner, NetworkIdRequest2 request, ApiResponse3<ApiResult4<RatePoolDto>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The result's Data holds the top-level rate and the pool object that the result is built
        // from.
        var rate = response.GetResult(null).Data;
        // Combines the request's amount and coin with the response's top-level rate, the pool
        // asset's collection and token ids, and the pool's own rate, in the constructor's
        // parameter order.
        return new ValueTask<StakingPoolInfo>(new StakingPoolInfo(request.GetAmount(), request.GetCoin(), rate.Rate, rate.Pool.Asset.CollectionId,
            rate.Pool.Asset.TokenId, rate.Pool.Rate));
    }

    public PoolIdDto GetApiInfo(NetworkIdRequest2 request, out string id, out JsonTypeInfo<JsonContainer<PoolIdDto>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<RatePoolDto>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // The same fixed identifier is passed as the endpoint id for every request.
        id = "81b26aec-82b2-4d0d-8991-4d138ab36af2";
        // The request and response type infos come from two different registries: the body is
        // wrapped in a JsonContainer, and the response is read as ApiResponse3 of ApiResult4.
        requestTypeInfo = JsonContexts.GetDefault().JsonContainerPoolIdDto;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4RatePoolDto;
        // The request's amount is sent as PoolId, the only field of the body.
        return new PoolIdDto(request.GetAmount());
    }

    #endregion

    #region Nested types

    /// <summary>
    /// Response payload whose Rate is read separately from the rate inside Pool.
    /// </summary>
    public sealed class RatePoolDto
    {
        #region Constructors

        /// <summary>
        /// The serializer binds JSON properties to these constructor parameters by name, so
        /// renaming a parameter changes the JSON it expects.
        /// </summary>
        [JsonConstructor]
        public RatePoolDto(decimal rate, PoolAssetDto pool)
        {
            Pool = pool;
            Rate = rate;
        }

        #endregion

        #region Properties

        public decimal Rate { get; }

        public PoolAssetDto Pool { get; }

        #endregion
    }

    /// <summary>
    /// Pool object in the response; HandleAsync reads its Asset and Rate.
    /// </summary>
    public sealed class PoolAssetDto
    {
        #region Constructors

        [JsonConstructor]
        public PoolAssetDto(string id, Asset asset, decimal rate)
        {
            Id = id;
            Asset = asset;
            Rate = rate;
        }

        #endregion

        #region Properties

        public string Id { get; }

        public Asset Asset { get; }

        public decimal Rate { get; }

        #endregion
    }

    /// <summary>
    /// Request body, serialized through the JsonContainer type info chosen in GetApiInfo.
    /// </summary>
    public sealed class PoolIdDto
    {
        #region Constructors

        [JsonConstructor]
        public PoolIdDto(long poolId) => PoolId = poolId;

        #endregion

        #region Properties

        public long PoolId { get; }

        #endregion
    }

    #endregion
}
