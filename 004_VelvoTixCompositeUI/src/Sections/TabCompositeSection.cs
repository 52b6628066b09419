/*
 * Manages a list of tab requests and a separate content section, and loads the selected tab's
 * sections into that content section. InitializeSections keeps only ITabSectionApiRequest items,
 * tracks the selected one by Id, and sets HasTabs from whether any remain. A selection change
 * raises SelectedTab and force-executes ReloadCommand with the new tab. ReloadAsync then resets
 * the layout and replaces the sections of ContentSection. UpdateTabs either replaces the tabs
 * directly or routes a request through ReloadCommand.
 */
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.ViewModels;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public class TabCompositeSection : CompositeSectionBase, ISectionShell, IShellAwareSection, IReloadableSection, IHasTemplateSelectorKey
{
    /// <summary>
    /// Assigned through the out parameter in InitializeSections. Until then SelectedTab reads null
    /// and ignores assignments.
    /// </summary>
    private ISelectedItemTracker<ITabSectionApiRequest>? _selectedItemTracker;
    private bool _hasTabs;
    private IShell? _shell;

    public TabCompositeSection(ISectionShell contentSection, TabSectionType? tabSection = null)
    {
        Should.NotBeNull(contentSection);
        TabType = tabSection ?? TabSectionType.Main;
        ContentSection = contentSection;
        ReloadCommand = CompositeCommand.Create<object>(this, ReloadAsync).ToCommand();
        UpdateSectionsInBatch = true;
        // Keeps ViewsAwareSection bound to this section's ViewsSection(), which ReloadAsync uses
        // when ResetLayout is true.
        this.Bind(vm => vm.ViewsAwareSection).ToSelf(vm => vm.ViewsSection());
    }

    public bool ResetLayout { get; set; } = true;

    public IViewsAwareSection? ViewsAwareSection { get; private set; }

    public TabSectionType TabType { get; }

    public ISectionShell ContentSection { get; }

    public bool HasTabs
    {
        get => _hasTabs;
        private set
        {
            // Raises the property change only when the value actually changes.
            if (value == _hasTabs)
                return;
            _hasTabs = value;
            OnPropertyChanged(CompositeUIExtensions.HasTabsArgs);
        }
    }

    public ITabSectionApiRequest? SelectedTab
    {
        get => _selectedItemTracker?.Value;
        set => _selectedItemTracker?.SetSelectedItem(value);
    }

    public bool Flatten => false;

    public ICompositeCommand ReloadCommand { get; }

    public IShell? Shell
    {
        get => _shell;
        set
        {
            // The static Equals handles null on either side.
            if (Equals(value, _shell))
                return;
            _shell = value;
            OnPropertyChanged(CompositeUIExtensions.ShellArgs);
        }
    }

    /// <summary>
    /// Uses the tab type as the template selector key.
    /// </summary>
    object? IHasTemplateSelectorKey.Key => TabType;

    public TabCompositeSection UpdateTabs(IEnumerable<object?> tabs, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(tabs);
        // Wraps the list in a synchronous async enumerator. The returned task is not awaited, and
        // the method returns this for chaining.
        UpdateSectionsAsync(SynchronousAsyncEnumerable<object?>.GetEnumerator(ItemOrIEnumerable.FromList<object?>(tabs)), metadata);
        return this;
    }

    public TabCompositeSection UpdateTabs<T>(T tabs, IReadOnlyMetadataContext? metadata = null) where T : class, ISectionApiRequest
    {
        // ForceExecute hands the request to ReloadAsync as its section parameter.
        ReloadCommand.ForceExecute(new GetTabSectionsRequest<T>(this, tabs), metadata);
        return this;
    }

    protected override ObservableCollectionConfiguration<object, UnitRef> InitializeSections(ObservableCollectionConfiguration<object, UnitRef> configuration)
    {
        var sections = configuration
            .AutoRefreshOnPropertyChangedSection(ShellViewModel.ObservableProperties)
            .WithSectionVisibilityFilter()
            .WithSectionPriority()
            .ForWrapper<ITabSectionApiRequest>()
            .SelectImmutable((c, _) => c);

        sections = sections
            .OfType<ITabSectionApiRequest>();

        return sections
            .WithState(this)
            .TrackSelectedItem(s => s.Id, out _selectedItemTracker, (_, v, vm, m) =>
            {
                vm.OnPropertyChanged(CompositeUIExtensions.SelectedTabArgs);
                vm.ReloadCommand.ForceExecute(v, m);
            }, default, default, EqualityComparer<ITabSectionApiRequest>.Default)
            .Any((_, r, vm) => vm.HasTabs = r)
            .For<object>(null);
    }

    private Task ReloadAsync(object? section, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // A parameter that is not a tab but is a GetSectionsRequestBase replaces this section's
        // own tabs. Any other non-tab parameter reaches the next check and completes without doing
        // anything.
        if (section is not ITabSectionApiRequest)
        {
            if (section is GetSectionsRequestBase request)
                return UpdateSectionsAsync(request.GetSections(IDordelixService<IDordelixApplication>.Instance, metadata, cancellationToken), metadata, cancellationToken).AsVoidTask();
        }

        // Loads content only for the selected tab, matched by equality or by the same Id, so a
        // fresh request object carrying the selected Id still reloads.
        if (section is not ITabSectionApiRequest tab || (!Equals(SelectedTab, tab) && SelectedTab?.Id != tab.Id))
            return Task.CompletedTask;

        if (ResetLayout)
            ViewsAwareSection.ResetLayout(metadata);
        // The tab builds a request aimed at ContentSection, and the fetched sections replace that
        // section's current content.
        return ContentSection.UpdateSectionsAsync(tab.GetSectionsRequest(this, ContentSection, metadata).GetSections(IDordelixService<IDordelixApplication>.Instance, metadata, cancellationToken), metadata, cancellationToken).AsVoidTask();
    }
}
