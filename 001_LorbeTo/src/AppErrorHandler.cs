/*
 * Turns an application error into a localized message, then either returns an AppErrorInfo to the
 * caller or shows an alert or retry popup itself; a second handler forwards cancellation to the
 * same AppErrorInfo.TryHandle.
 */
using Java.Security;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using LorbeTo.Localization;

internal sealed class AppErrorHandler : IApiHandlerComponent<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>>,
    IApiHandlerComponent<IDordelixApplication, OnCancelAppErrorRequest, bool?>
{
    public int Priority
    {
        get { return int.MinValue / 2; }
    }

    public async ValueTask<IAppErrorInfo?> TryInvoke(OnAppErrorRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var exception = request.Exception;
        // Cancelled or aborted operations produce no error info and no popup.
        if (exception.TryGetException<OperationCanceledException>() != null || exception.TryGetException<AbortedRequestException>() != null)
            return null;

        var localized = I18n.UnexpectedError;
        // Server-error and invalid-params codes show the server message, other codes the generic
        // API text; connection errors are checked only without a suppressible exception.
        if (exception.TryGetException<SuppressibleException>() is { } suppressibleException)
            localized = suppressibleException.GetCode() == ClaimRequestKey.ServerError || suppressibleException.GetCode() == ClaimRequestKey.InvalidParams
                ? suppressibleException.ErrorMessage
                : I18n.ApiError;
        else if (ShellRefreshHelper.IsConnectionError(exception))
            localized = I18n.ConnectionError;

        // Checked after the block above, so a wallet-import or key-store message overrides any
        // message chosen there.
        if (exception.TryGetException<ImportWalletException>() is { } importWalletException)
            localized = importWalletException.Message;
        else if (exception.TryGetException<KeyStoreException>() is { } keyStoreException)
            localized = keyStoreException.Message!;

        var errorInfo = new AppErrorInfo(localized, request.Source, exception, request.ActionId, request.RetryHandler);
        errorInfo.SetSuppressAppErrorsListener(request.Source is ISuppressAppErrorsListenerSection);
        // When TryHandle returns false the error info goes back to the caller and nothing is shown
        // here.
        if (!errorInfo.TryHandle())
            return errorInfo;

        // A plain alert without a retry handler; otherwise RetryAsync runs only if the popup
        // returns true, null counting as declined.
        if (request.RetryHandler == null)
            await ApiClient.ShowAlertAsync(owner, I18n.UnexpectedError, localized, PopupPresenterSuppression.All, true, default, metadata, cancellationToken).ConfigureAwait(false);
        else if ((await ApiClient.ShowRetryAsync(owner, I18n.UnexpectedError, localized, I18n.TryAgain, metadata, cancellationToken).ConfigureAwait(false)).GetValueOrDefault())
            await errorInfo.RetryAsync(metadata, cancellationToken).ConfigureAwait(false);
        return null;
    }

    public bool? TryInvoke(OnCancelAppErrorRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Errors not created as AppErrorInfo yield null.
        return (request.Error as AppErrorInfo)?.TryHandle();
    }
}
