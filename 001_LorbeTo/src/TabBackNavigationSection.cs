/*
 * Invisible section that keeps a short history of tab requests and handles back navigation by
 * reselecting the previous tab. RecordTabRequest appends each request. OnBackNavigationAsync
 * removes the last two entries and selects the earlier one when the shell is a
 * TabCompositeSection.
 */
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.Metadata.Interfaces;

internal sealed class TabBackNavigationSection : IHasCloseConditionSection, IInvisibleSection, IHasReadOnlyVisibility, IWrapper<object>, IDisposable
{
    private readonly ISectionShell _shell;
    private readonly List<ITabSectionApiRequest> _history;

    public TabBackNavigationSection(ISectionShell shell)
    {
        _history = new List<ITabSectionApiRequest>();
        _shell = shell;
    }

    public void RecordTabRequest(ITabSectionApiRequest request)
    {
        // The size is checked before adding, so the list peaks at 11: with 11 held, the oldest is
        // removed and the new request brings it back to 11.
        if (_history.Count > 10)
            _history.RemoveAt(0);
        _history.Add(request);
    }

    public ValueTask<bool> OnBackNavigationAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // With fewer than two entries this returns true; after navigating it returns default,
        // which is false.
        if (_history.Count < 2)
            return new ValueTask<bool>(true);

        ITabSectionApiRequest previous = _history[_history.Count - 2];
        // Both the current and the previous entry are removed, even when the shell is not a
        // TabCompositeSection. For example, history [A, B, C] becomes [A] and B is selected.
        _history.RemoveRange(_history.Count - 2, 2);
        if (_shell is TabCompositeSection tabSection)
            tabSection.SelectedTab = previous;
        return default;
    }
}
