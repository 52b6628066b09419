/*
 * Disconnects a dApp connect request. Work is skipped when the exception already wraps a
 * SelnerexConnectException. Otherwise it sends the disconnect through ApiClient and removes the
 * request id from the shared _pendingRequests map. It then throws on an error response or raises
 * RequestHandled with that id.
 */
using LorbeTo.DApps.Exceptions;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.ViewModels;
using System.Collections.Immutable;
using System.ComponentModel;

internal sealed partial class WalletSessionModel : BindableModelBase, SectionMediator, IWeb3Sender, INotifyPropertyChanged, IDisplayable, IHasName, IWalletSession
{
    private async ValueTask DisconnectAsync(Exception? exception, IWeb3Request request, string? reason, CancellationToken cancellationToken)
    {
        if (exception?.TryGetException<SelnerexConnectException>() is not null)
            return;

        // The cast throws if the request is not a DAppConnectRequest.
        var dAppRequest = (DAppConnectRequest)request;
        var response = await ApiClient.SendDisconnectAsync(IDordelixService<ApiOwner>.Instance, Id, dAppRequest.GetRequestId(), dAppRequest.GetDAppUrl(), ClientId,
            reason, reason == null, exception?.Flatten(false), null, cancellationToken).ConfigureAwait(false);

        // Removal comes before the error check, so even a failed disconnect drops the pending
        // entry. ImmutableInterlocked makes the swap atomic against concurrent updates.
        ImmutableInterlocked.TryRemove(ref _pendingRequests, dAppRequest.GetRequestId(), out _);
        if (response.Error is not null)
            throw new SelnerexConnectException(response.Error);

        RequestHandled?.Invoke(this, dAppRequest.GetRequestId());
    }
}
