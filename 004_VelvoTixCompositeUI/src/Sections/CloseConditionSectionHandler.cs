/*
 * Decides whether a shell may close by asking its sections in order. Close navigations aimed at
 * the attached shell are answered; any other request gets null. For Back navigation, each
 * section's back check runs before any closing check. The first false from any check stops the
 * loop and cancels the close; otherwise true allows it.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Navigation.Api;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class CloseConditionSectionHandler : IRootSection, IApiHandlerComponent<INavigationDispatcher, OnNavigatingAsyncRequest, ValueTask<bool?>>,
    ISuppressAppErrorsListenerSection
{
    private IShell? _shell;

    public async ValueTask<bool?> TryInvoke(OnNavigatingAsyncRequest request, INavigationDispatcher handler, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var shell = _shell;
        // Null here means this handler gives no answer for the request.
        if (shell == null || request.NavigationContext.NavigationMode.IsClose != true || request.NavigationContext.Target != shell)
            return null;

        if (request.NavigationContext.NavigationMode == NavigationMode.Back)
        {
            foreach (var section in shell.Sections)
            {
                // Sections that do not unwrap to IHasCloseConditionSection are skipped.
                if (section is ISection sectionWrapper && sectionWrapper.TryUnwrap<IHasCloseConditionSection>(out var closeConditionSection))
                {
                    if (!await closeConditionSection.OnBackNavigationAsync(metadata, cancellationToken).ConfigureAwait(false))
                        return false;
                }
            }
        }

        // This pass runs for every close mode, including Back once all back checks have returned
        // true.
        foreach (var section in shell.Sections)
        {
            if (section is ISection sectionWrapper && sectionWrapper.TryUnwrap<IHasCloseConditionSection>(out var closeConditionSection))
            {
                if (!await closeConditionSection.OnClosingAsync(metadata, cancellationToken).ConfigureAwait(false))
                    return false;
            }
        }

        return true;
    }

    public void OnAttached(IShell shell)
    {
        if (_shell != null)
            ExceptionManager.ThrowObjectInitialized(this);
        _shell = shell;
        // Registers with the shared navigation dispatcher instance, so requests arrive only
        // between attach and detach.
        IDordelixService<INavigationDispatcher>.Instance.AddComponent(this);
    }

    public void OnDetached(IShell shell)
    {
        IDordelixService<INavigationDispatcher>.Instance.RemoveComponent(this);
        _shell = null;
    }
}
