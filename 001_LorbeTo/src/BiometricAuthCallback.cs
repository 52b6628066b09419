/*
 * Turns the native biometric prompt into an awaitable bool. AuthenticateAsync finds the active
 * page's activity view, starts the prompt with a fresh callback instance, and awaits that
 * instance's completion source. The native side completes the source through
 * OnAuthenticationSucceeded or OnAuthenticationError.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Android.Native.Interfaces.Views;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;
using LorbeTo.Crypto;
using LorbeTo.Native;
using LorbeTo.Native.Interfaces;

internal sealed class BiometricAuthCallback : Java.Lang.Object, IBiometricAuthCallback
{
    private readonly TaskCompletionSource<bool> _resultSource;

    private BiometricAuthCallback()
    {
        _resultSource = new TaskCompletionSource<bool>();
    }

    public static async Task<bool> AuthenticateAsync(string? promptTitle, string? subtitle, string? cancelText, CancellationToken cancellationToken)
    {
        try
        {
            var activityView = await IDordelixService<INavigationDispatcher>.Instance
                .GetActiveViewAsync<IActivityView>(NavigationType.Page, null, null, cancellationToken);
            // Each call gets its own callback, so concurrent prompts never share a completion
            // source.
            var callback = new BiometricAuthCallback();
            BiometricManager.EnsureSuccess(
                NativeCryptoUtils.BiometricAuth(activityView.Context, callback, promptTitle, subtitle, cancelText),
                cancellationToken);
            return await callback._resultSource.Task;
        }
        catch
        {
            // Any exception, including cancellation while looking up the view, yields false
            // instead of propagating.
            return false;
        }
    }

    public void OnAuthenticationError()
    {
        // TrySetResult keeps only the first outcome, so repeated or late callbacks are ignored
        // rather than throwing.
        _resultSource.TrySetResult(false);
    }

    public void OnAuthenticationSucceeded()
    {
        _resultSource.TrySetResult(true);
    }
}
