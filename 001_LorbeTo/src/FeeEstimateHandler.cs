/*
 * Fetches gas fee estimates for a network through the wallet API and turns them into a
 * GasFeeEstimate. TryInvoke checks the network with GetRequestNetwork, takes the GasFees endpoint
 * and JSON type info from GetTypeInfo, and sends the call. The response overload converts each fee
 * tier's text value into a decimal amount, chosen by network kind, and picks one tier as the
 * headline amount. FeeEstimateResponse and FeeTier are the JSON shapes of the reply.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class FeeEstimateHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiOwner>,
    IComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, NetworkRequest6, ValueTask<GasFeeEstimate>>, ISupportApiHandlerComponent<ApiOwner, NetworkRequest6>
{
    /// <summary>
    /// Asks the wallet API for the gas fee tiers of the request's network; a network this handler
    /// does not take gets no estimate.
    /// </summary>
    public ValueTask<GasFeeEstimate> TryInvoke(NetworkRequest6 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? endpoint = null;
        // A null status means the request is neither featured nor custom. The default ValueTask
        // then completes with a default GasFeeEstimate.
        if (GetRequestNetwork(request, ref endpoint) == null)
            return default;
        var flags = default(EnumFlags<ApiFlags>);
        // The body is a default GraphqlField and the flags stay unset; only the endpoint and the
        // type info shape this call.
        var body = GetTypeInfo(request, out endpoint, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, endpoint, body, requestType!, responseType!, flags,
            response => TryInvoke(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ValueTask<GasFeeEstimate> TryInvoke(ApiOwner owner, NetworkRequest6 request, ApiResponse3<ApiResult4<FeeEstimateResponse>> requestRaw, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var response = requestRaw.GetResult(null).Data;
        // One model per tier, in reply order. FeeEstimateResponse guarantees at least one tier.
        var fees = new NetworkGasFeeModel[response.Fees.Length];
        for (var i = 0; i < response.Fees.Length; i++)
            fees[i] = new NetworkGasFeeModel(response.Fees[i].Speed, response.Fees[i].WaitingTime, ToAmount(response.Fees[i].Value.AsSpan(), request.Network),
                response.Fees[i].PriorityValue);
        // The headline amount is the second tier's, but only when there are three or more tiers:
        // three tiers give fees[1].Amount, while one or two give zero.
        return new ValueTask<GasFeeEstimate>(new GasFeeEstimate(fees.Length > 2 ? fees[1].Amount : decimal.Zero, fees, response.Message));
    }

    public GraphqlField GetTypeInfo(NetworkRequest6 request, out string endpoint, out JsonTypeInfo<JsonContainer<GraphqlField>>? requestType,
        out JsonTypeInfo<ApiResponse3<ApiResult4<FeeEstimateResponse>>>? responseType, ref EnumFlags<ApiFlags> format)
    {
        endpoint = request.Network.NetworkIds().GasFees;
        requestType = JsonContexts.GetDefault().JsonContainerGraphqlField;
        responseType = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4FeeEstimateResponse;
        return default;
    }

    public ApiStatus? GetRequestNetwork(NetworkRequest6 request, ref string? endpoint)
    {
        // Custom networks are accepted even when the feature check fails.
        if (!ApiRequestChecks.HasFeatures(request) && !ApiRequestChecks.IsCustom(request))
            return null;

        return request.Network.NetworkIds().Api;
    }

    /// <summary>
    /// Non-custom networks parse the text straight into a rounded balance. Custom networks parse it
    /// and then convert it from gwei.
    /// </summary>
    private static decimal ToAmount(ReadOnlySpan<char> value, Network2 network) => !ApiRequestChecks.IsCustom(network)
        ? ValueConverter.ParseBalanceRounded(value, 0, true, true, true)
        : (decimal)ValueConverter.FromGwei(ValueConverter.ParseBalance(value, true, true, true));

    public sealed class FeeEstimateResponse
    {
        [JsonConstructor]
        public FeeEstimateResponse(FeeTier[] fees, string? message)
        {
            // A null or empty fee list fails here during deserializing, so the response code can
            // build its array from Fees without an emptiness check.
            Should.NotBeNull(fees, nameof(fees));
            Should.BeValid(fees.Length != 0, "fees.Length > 0");
            Fees = fees;
            Message = message;
        }

        public FeeTier[] Fees { get; }

        public string? Message { get; }
    }

    public sealed class FeeTier
    {
        [JsonConstructor]
        public FeeTier(string speed, string waitingTime, string value, decimal? priorityValue)
        {
            Should.NotBeNull(speed, nameof(speed));
            Should.NotBeNull(waitingTime, nameof(waitingTime));
            Speed = speed;
            WaitingTime = waitingTime;
            // Value is not checked, so a null value reaches ToAmount as an empty span.
            Value = value;
            PriorityValue = priorityValue;
        }

        public string Speed { get; }

        public string WaitingTime { get; }

        public string Value { get; }

        public decimal? PriorityValue { get; }
    }
}
