using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The call half of TransactionApiComponent: a CreateExchangeTransactionRequest (the exchange
/// section's UpdatePayloadAsync) asks the wallet API for the exchange's transactions, and
/// GetItemsAsync turns them into the transfers to sign; an answer without any gives null.
/// </summary>
internal sealed partial class TransactionApiComponent : IApiHandlerComponent<ApiOwner, CreateExchangeTransactionRequest, ValueTask<ChainLookupResult>>
{
    public ValueTask<ChainLookupResult> TryInvoke(CreateExchangeTransactionRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var flags = default(EnumFlags<ApiFlags>);
        var body = BuildQuoteRequestInfo(request, out var path, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, path, body, requestType, responseType, flags,
            response => GetItemsAsync(owner, request, response, metadata, cancellationToken)!, metadata, cancellationToken);
    }
}
