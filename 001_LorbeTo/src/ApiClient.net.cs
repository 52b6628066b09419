using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>
    /// Shows the prompt of the version check: an alert with the title and message (ShowAlertRequest
    /// on the application); the alert sheet has no place for the kind of its buttons or their text,
    /// so those are not passed on. Null when nothing presents alerts.
    /// </summary>
    public static ValueTask<bool?> fly(IDordelixApplication application, LocalizedString title, LocalizedString message, PresentationKind kind, bool isCancelable,
        LocalizedString buttonText, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ShowAlertAsync(application, title, message, default, isCancelable, null, metadata, cancellationToken);

    /// <summary>
    /// Opens a link: the section request the application's link handlers make of it, opened on the
    /// application; a link no handler knows opens nothing.
    /// </summary>
    public static async Task fhs(IDordelixApplication application, string url, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var request = await TryParseRequestAsync(application, url.AsMemory(), default, metadata, cancellationToken).ConfigureAwait(false);
        if (request != null)
            await request.OpenAsync(application, metadata, cancellationToken).ConfigureAwait(false);
    }
}

internal static partial class ApiClient
{
    /// <summary>GetBaseUrlAsync under the name the balance job handlers call it: the address of the API they use.</summary>
    public static ValueTask<string> GetTokenAsync(ApiOwner owner, ApiStatus status, string? baseUrl, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetBaseUrlAsync(owner, status, baseUrl, metadata, cancellationToken);

    /// <summary>Follows a realtime channel's event (ChannelSubscriptionRequest on the API service).</summary>
    public static ValueTask<VelvoTix.Common.ActionToken> SubscribeAsync(ApiOwner owner, string channel, string eventName, Action<string, string> handler,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke(new ChannelSubscriptionRequest(channel, eventName, handler), metadata, cancellationToken);
}
