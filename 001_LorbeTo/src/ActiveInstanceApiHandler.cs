/*
 * Reuses an already open handle when the caller does not ask for a new instance. If none is found
 * in the metadata, the handler returns a default result.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class ActiveInstanceApiHandler : IApiHandlerComponent<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>>, IHasPriority
{
    public int Priority => 10;

    public ValueTask<Disposable<ApiHandle>> TryInvoke(ApiRequest4 request, ApiCallContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Both conditions are needed: a request flagged NewInstance never reuses a handle, and
        // without metadata there is nowhere to look one up.
        if (!request.Features.HasFlag(ApiFeature2.NewInstance) && metadata != null)
        {
            // A handle found under the active-handle key but already disposed is skipped, so the
            // method falls through to the default result.
            if (metadata.TryGet(ApiMetadataKeys.ActiveHandle, out ApiHandle handle) && !handle.IsDisposed)
                return new ValueTask<Disposable<ApiHandle>>(Disposable.ToDisposable(handle, false));
        }

        return default;
    }
}
