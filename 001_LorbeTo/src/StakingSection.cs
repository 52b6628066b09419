/*
 * Refreshes two values held by the section, each from a service call keyed by the given request. A
 * null request clears the stored value without making a call. After the awaited call, cancellation
 * is checked again, so a load cancelled meanwhile throws instead of storing its result.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class StakingSection : RefreshableDataSection<object>
{
    private async ValueTask UpdateRateInfoAsync(ExchangeRateRequest request, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        // The request is recorded before the await, so it reflects the latest request even while
        // the call is pending or after it throws.
        _exchangeRateRequest = request;
        if (request == null)
        {
            // Resetting to default clears both the request and the rate.
            RateInfo = default((ExchangeRateRequest, RateInfo));
            return;
        }

        RateInfo item = await IDordelixService<ApiOwner>.Instance.TryInvoke<ApiOwner, ExchangeRateRequest, ValueTask<RateInfo>>(request, metadata, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        cancellationToken.ThrowIfCancellationRequested();
        // The rate is stored together with the request that produced it, so readers can match the
        // two.
        RateInfo = (request, item);
    }

    private async ValueTask UpdatePayloadAsync(CreateExchangeTransactionRequest request, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        if (request == null)
        {
            Payload = null;
            return;
        }

        ChainLookupResult result = await IDordelixService<ApiOwner>.Instance.TryInvoke<ApiOwner, CreateExchangeTransactionRequest, ValueTask<ChainLookupResult>>(request, metadata, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        // A call cancelled while the payload was loading does not publish a result for a request
        // that may have been superseded.
        cancellationToken.ThrowIfCancellationRequested();
        Payload = result;
    }
}
