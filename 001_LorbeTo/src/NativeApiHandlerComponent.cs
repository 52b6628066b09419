/*
 * Answers clipboard, link, share and snackbar requests from the application with Android calls
 * made through NativeCoreUtils. Each TryInvoke first does any checks on the calling thread and
 * then awaits the switch to the main thread. After that it calls a private helper that forwards to
 * NativeCoreUtils. A copy accepts a string or an Address, and when the message that TryGetText
 * picks is non-empty, it then raises a snackbar request through ApiClient.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using LorbeTo.Localization;
using LorbeTo.Native;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Handles clipboard copy and read, sharing, opening links and the short notices (snackbars) for the
/// application. Every native call runs only after switching to the main thread.
/// </summary>
internal sealed class NativeApiHandlerComponent : IApiHandlerComponent<IDordelixApplication, CopyToClipboardRequest, Task>,
    IApiHandlerComponent<IDordelixApplication, ShareRequest, Task>,
    IApiHandlerComponent<IDordelixApplication, OpenUrlRequest, Task>,
    IApiHandlerComponent<IDordelixApplication, GetClipboardTextRequest, ValueTask<object?>>,
    IApiHandlerComponent<IDordelixApplication, ShowSnackbarRequest, Task>
{
    #region Implementation of interfaces

    public async ValueTask<object?> TryInvoke(GetClipboardTextRequest request, IDordelixApplication application, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        await application.SwitchToMainAsync();
        return GetClipboardText();
    }

    public async Task TryInvoke(OpenUrlRequest request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only a string URL is handled; null or any other type ends the request without opening
        // anything.
        var url = request.Url as string;
        if (url == null)
            return;

        // A string that is not a well-formed relative or absolute URI is escaped first, so "a b"
        // becomes "a%20b".
        if (!Uri.IsWellFormedUriString(url, UriKind.RelativeOrAbsolute))
            url = Uri.EscapeUriString(url);
        await application.SwitchToMainAsync();
        TryOpenUrl(url);
    }

    public async Task TryInvoke(CopyToClipboardRequest request, IDordelixApplication application, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // The text is resolved before the thread switch, so an input that is neither a string nor
        // an Address costs no switch and shows no notice.
        if (!TryGetText(request.Value, out var text, out var copiedText))
            return;

        await application.SwitchToMainAsync();
        SetClipboardText(text, metadata);
        // The notice follows the clipboard write and is shown only when the message is non-empty.
        if (!string.IsNullOrEmpty(copiedText))
            await ApiClient.ShowSnackbarAsync(application, (LocalizedString)copiedText, default(Icon2), ClaimOptions.Default, true, metadata, cancellationToken)
                           .ConfigureAwait(false);
    }

    /// <summary>
    /// A snackbar is shown as Android's short notice, a toast of its text; one that doesn't hide
    /// itself soon gets the long duration.
    /// </summary>
    public async Task TryInvoke(ShowSnackbarRequest request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        await application.SwitchToMainAsync();
        // A null text is shown as an empty string.
        NativeCoreUtils.ShowToast(request.Text.ToString() ?? "", !request.AutoHide);
    }

    public async Task TryInvoke(ShareRequest request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        await application.SwitchToMainAsync();
        await ShareTextCoreAsync(request.GetText(), request.GetTitle(), metadata, cancellationToken).ConfigureAwait(false);
    }

    #endregion

    #region Methods

    /// <summary>
    /// A string is copied as-is with the generic copied message. An Address copies its Raw form,
    /// with a message formatted from its short form. Any other value, including null, returns
    /// false, and text stays null.
    /// </summary>
    private static bool TryGetText(object? v, [NotNullWhen(true)] out string? text, out string copiedText)
    {
        text = v as string;
        copiedText = I18n.CopiedClipboardRaw;
        if (text is null)
        {
            if (v is Address address)
            {
                text = address.Raw;
                copiedText = I18n.AddressCopiedFormat1Raw.Format(AddressExtensions.ToShortFormat(address));
            }
        }

        return text != null;
    }

    private static string? GetClipboardText()
    {
        return NativeCoreUtils.ClipboardText;
    }

    private static void SetClipboardText(string text, IReadOnlyMetadataContext? metadata)
    {
        // The binding event source is passed only when it is an Android View; any other value is
        // passed as null.
        NativeCoreUtils.SetClipboardText(text, metadata.Get(BindingMetadata.EventSource) as View);
    }

    private static bool TryOpenUrl(string url)
    {
        return NativeCoreUtils.TryOpenUrl(url);
    }

    private static ValueTask<bool> ShareTextCoreAsync(string text, string title, IReadOnlyMetadataContext? state, CancellationToken cancellationToken)
    {
        // The native share runs synchronously, and its result is wrapped in an already completed
        // ValueTask; state and the token are not used.
        return new ValueTask<bool>(NativeCoreUtils.TryShare(text, title));
    }

    #endregion
}
