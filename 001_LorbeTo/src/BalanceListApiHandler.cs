/*
 * Answers a tag-list request with balances. It sends a fixed query id and a body built from the
 * request's key and values, then turns each returned currency amount into a balance entry.
 * TryInvoke first calls GetSerializerInfo to fill the query id and JSON type info. It then passes
 * them to ApiCall.InvokeAsync with ExecuteBalanceQuery as the callback that reads the response.
 * GetStatus reports Fresh for every request.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class BalanceListApiHandler : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, TagListApiRequest, ValueTask<BalanceResponse>>,
    ISupportApiHandlerComponent<ApiOwner, TagListApiRequest>
{
    /// <summary>
    /// Sends the query the request describes to the wallet API and reads its answer.
    /// </summary>
    public ValueTask<BalanceResponse> TryInvoke(TagListApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The flags start empty and are passed by reference, but GetSerializerInfo leaves them
        // unchanged, so the call goes out with no flags.
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetSerializerInfo(request, out var queryId, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, queryId, body, requestTypeInfo, responseTypeInfo, flags,
            response => ExecuteBalanceQuery(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus GetStatus(TagListApiRequest request, ref string key) => ApiStatus.Fresh;

    public ValueTask<BalanceResponse> ExecuteBalanceQuery(ApiOwner owner, TagListApiRequest request, ApiResponse3<ApiResult4<CurrencyAmount[]>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var items = default(PooledItemOrList<BalanceEntry>);
        // The result array is walked in order, so entries keep the response's order. An empty
        // array yields a response with no entries.
        foreach (var amount in response.GetResult(null).Value)
            items.Add(new BalanceEntry(amount.Currency, amount.Value));
        return new ValueTask<BalanceResponse>(new BalanceResponse(items));
    }

    public CurrencySource GetSerializerInfo(TagListApiRequest request, out string queryId, out JsonTypeInfo<JsonContainer<CurrencySource>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<CurrencyAmount[]>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        queryId = "fdf58915-fa04-4cfe-84e2-574618f714a8";
        requestTypeInfo = JsonContexts.GetDefault().CurrencySourceContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().CurrencyAmountArrayResponse;
        // The request's key becomes Source and its values become Currencies in the serialized
        // body.
        return new CurrencySource(request.GetKey(), request.GetValues());
    }

    /// <summary>
    /// One currency and its amount, as read from the response.
    /// </summary>
    public sealed class CurrencyAmount
    {
        [JsonConstructor]
        public CurrencyAmount(string currency, decimal value)
        {
            Currency = currency;
            Value = value;
        }

        public string Currency { get; }

        public decimal Value { get; }
    }

    public sealed class CurrencySource
    {
        [JsonConstructor]
        public CurrencySource(string source, IEnumerable<string> currencies)
        {
            Source = source;
            Currencies = currencies;
        }

        public string Source { get; }

        public IEnumerable<string> Currencies { get; }
    }
}
