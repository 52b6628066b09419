/*
 * Carries a URL and a flag for a section request, and as its own open handler may ask the user to
 * confirm before the browser opens.
 */
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using LorbeTo.Localization;

internal sealed class OpenBrowserApiRequest : ISectionApiRequest<OpenBrowserApiRequest, Unit>, IHasOpenHandlerSectionApiRequest<Unit>
{
    private readonly ReadOnlyMemory<char> _url;
    private readonly bool _shouldOpen;

    public OpenBrowserApiRequest(ReadOnlyMemory<char> url, bool shouldOpen)
    {
        _url = url;
        _shouldOpen = shouldOpen;
    }

    public ReadOnlyMemory<char> GetUrl()
    {
        return _url;
    }

    public bool ShouldOpen()
    {
        return _shouldOpen;
    }

    public async ValueTask<Optional<Optional<Unit>>> HandleAsync(IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // When the flag is set, no popup is shown and an empty result is returned.
        if (ShouldOpen())
            return default;

        // The prompt names only the URL's host name.
        var result = await ApiClient.ShowConfirmAsync(IDordelixService<IDordelixApplication>.Instance, I18n.ImportantInformation,
            I18n.OpenBrowserFormat1Raw.Format(ValueConverter.GetHostName(GetUrl())), I18n.Okay, PopupPresenterSuppression.Hide, default, metadata,
            cancellationToken).ConfigureAwait(false);
        // Confirmed returns empty; declined or a null result returns Optional.Default.
        if (result.GetValueOrDefault())
            return default;
        return Optional.Default;
    }
}
