/*
 * Fetches a pool's offers for a PoolOfferRequest from the wallet API and turns the returned rate
 * list into PoolOffer2 values. TryInvoke first asks GetStatus, which lets only requests on the
 * main or test network through. It then builds the JSON payload with CreateRequestData and hands
 * it to ApiCall, which passes the parsed response to GetOffersAsync. The nested classes are the
 * JSON shapes of the request body and the rate list response.
 */
using System.Numerics;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class PoolOffersApiComponent : IApiHandlerComponent<ApiOwner>, ISupportRequestComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, PoolOfferRequest, ValueTask<PooledReadOnlyList<PoolOffer2>>>, ISupportApiHandlerComponent<ApiOwner, PoolOfferRequest>
{
    /// <summary>
    /// Asks the wallet API for the pool's offers that cover the request's amount; a request on
    /// neither substrate network gets no status, no call and no offers.
    /// </summary>
    public ValueTask<PooledReadOnlyList<PoolOffer2>> TryInvoke(PoolOfferRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? message = null;
        // A null status ends the call with a default result and no request sent; message is passed
        // by ref, but GetStatus never sets it.
        if (GetStatus(request, ref message) == null)
            return default;
        // The flags stay at default; CreateRequestData takes them by ref but does not change them.
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateRequestData(request, out var requestId, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, requestId, body, requestTypeInfo, responseTypeInfo, flags,
            response => GetOffersAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus? GetStatus(PoolOfferRequest request, ref string? message)
    {
        if (!ApiRequestChecks.IsMainNetwork(request.Network) && !ApiRequestChecks.IsTestNetwork(request.Network))
            return null;

        // Every request on the main or test network gets this same status.
        return ApiStatus.bjuf;
    }

    public ValueTask<PooledReadOnlyList<PoolOffer2>> GetOffersAsync(
        ApiOwner owner,
        PoolOfferRequest request,
        ApiResponse3<ApiResult4<RateListResponse>> response,
        IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken
    )
    {
        var rates = response.GetResult(null).Data;
        // Starts empty, so if no entry has a rate, the returned list is empty.
        var result = default(PooledItemOrList<PoolOffer2>);
        var decimals = request.GetCoin().GetDecimals();

        foreach (var entry in rates.Rates)
        {
            // Entries with a null rate are skipped; for the others, the string TotalAmount is
            // converted using the coin's decimals.
            if (entry.Rate.HasValue)
                result.Add(new PoolOffer2(entry.Id2, entry.Rate.GetValueOrDefault(), ValueConverter.ToBigDecimal(entry.TotalAmount, decimals, true, true, true)));
        }

        return new ValueTask<PooledReadOnlyList<PoolOffer2>>((PooledReadOnlyList<PoolOffer2>)result);
    }

    public PoolOfferPayload CreateRequestData(
        PoolOfferRequest request,
        out string requestId,
        out JsonTypeInfo<JsonContainer<PoolOfferPayload>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<RateListResponse>>> responseTypeInfo,
        ref EnumFlags<ApiFlags> flags
    )
    {
        // Every request is sent under this same fixed identifier.
        requestId = "4e68442a-2e2f-4578-907d-1361c8896cf0";
        requestTypeInfo = JsonContexts.GetDefault().PoolOfferPayloadContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().RateListResponse;

        // Convert.ToInt32 throws FormatException for a pool id that is not an integer and
        // OverflowException for one outside int range.
        return new PoolOfferPayload(
            Convert.ToInt32(request.GetPoolId()),
            ValueConverter.ToBigInteger(request.GetAmount(), request.GetCoin().GetDecimals()),
            request.AllowsPartialOffers(),
            request.Source?.Value
        );
    }

    public sealed class RateListResponse
    {
        [JsonConstructor]
        public RateListResponse(RateEntry[] rates)
        {
            Rates = rates;
        }

        public RateEntry[] Rates { get; }
    }

    public sealed class RateEntry
    {
        [JsonConstructor]
        public RateEntry(BigInteger id2, decimal? rate, string totalAmount)
        {
            Id2 = id2;
            Rate = rate;
            TotalAmount = totalAmount;
        }

        /// <summary>
        /// Maps the JSON property "id" onto Id2.
        /// </summary>
        [JsonPropertyName("id")]
        public BigInteger Id2 { get; }

        /// <summary>
        /// Nullable; GetOffersAsync drops entries that have no rate.
        /// </summary>
        public decimal? Rate { get; }

        public string TotalAmount { get; }
    }

    public sealed class PoolOfferPayload
    {
        [JsonConstructor]
        public PoolOfferPayload(int poolId, BigInteger amount, bool allowPartialOffers, string? address = null)
        {
            PoolId = poolId;
            Amount = amount;
            AllowPartialOffers = allowPartialOffers;
            Address = address;
        }

        public int PoolId { get; }

        public BigInteger Amount { get; }

        public bool AllowPartialOffers { get; }

        /// <summary>
        /// Null when the request has no source address.
        /// </summary>
        public string? Address { get; }
    }
}
