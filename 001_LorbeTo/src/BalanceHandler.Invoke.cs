using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The request half of BalanceHandler: a TransferRequest on the API service asks the wallet API for
/// the transfer's items and is answered with their fees per coin.
/// </summary>
internal sealed partial class BalanceHandler : IApiHandlerComponent<ApiOwner, TransferRequest, ValueTask<PooledReadOnlyList<FeeBalance>>>,
    ISupportApiHandlerComponent<ApiOwner, TransferRequest>
{
    public ValueTask<PooledReadOnlyList<FeeBalance>> TryInvoke(TransferRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var message = string.Empty;
        if (GetStatus(request, ref message) == null)
            return default;
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetProviderInfo(request, out var url, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, url, body, requestTypeInfo, responseTypeInfo, flags,
            response => TryInvoke(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }
}
