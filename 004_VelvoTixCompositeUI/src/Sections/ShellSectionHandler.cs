/*
 * Gathers the refresh, load-more, remove and select commands of an attached shell's sections into
 * shared composite commands. OnAttached binds to the shell's section collection and keeps only
 * non-root sections that have at least one of those capabilities. Register and Unregister run as
 * the binding adds and removes those sections. Sections that are also selectors go into a list
 * that IsSelected queries, and their selection-change events are raised again from this handler.
 * Close and reload act on the shell attached at that moment and do nothing once OnDetached has
 * cleared it.
 */
using System.Collections.Immutable;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class ShellSectionHandler : RootSectionBase, IRefreshableSection, IDisposable, ICloseableSection, ILoadMoreSupportSection, ISelectorSection,
    IRemovableSection, IReloadableSection, IHasSectionPriority
{
    /// <summary>
    /// Replaced as a whole on each change, never mutated, so the foreach in IsSelected walks the
    /// list as it was when the loop started.
    /// </summary>
    private ImmutableList<ISelectorSection> _selectors;
    private IReadOnlyObservableCollection<object>? _bind;
    private IShell? _shell;
    /// <summary>
    /// Created on the first selector registration and then reused, so every section subscribes and
    /// unsubscribes with the same delegate instance.
    /// </summary>
    private EventHandler? _raiseSelectedHandler;

    public ShellSectionHandler()
    {
        _selectors = ImmutableList<ISelectorSection>.Empty;
        RefreshCommand = CompositeCommand.CreateChildAdapter<object>(this).ToCommand();
        LoadMoreCommand = CompositeCommand.CreateChildAdapter<object>(this).ToCommand();
        // Select and Remove pass explicit execute and can-execute handlers, while Refresh and
        // LoadMore use the adapter defaults.
        SelectCommand = CompositeCommand.CreateChildAdapter<object>(this, ChildCommandAdapter.ExecuteSequentiallyHandler, ChildCommandAdapter.AnyNoExecutingCanExecuteHandler, false, -10000, true).ToCommand();
        RemoveCommand = CompositeCommand.CreateChildAdapter<object>(this, ChildCommandAdapter.ExecuteSequentiallyHandler, ChildCommandAdapter.AnyNoExecutingCanExecuteHandler, false, -10000, true).ToCommand();
        CloseCommand = CompositeCommand.Create<object>(this, CloseAsync).ToCommand();
        ReloadCommand = CompositeCommand.Create<object, UnitRef>(this, Reload).ToCommand();
    }

    public event EventHandler? IsSelectedChanged;

    public ICompositeCommand CloseCommand { get; }

    public ICompositeCommand LoadMoreCommand { get; }

    public ICompositeCommand RefreshCommand { get; }

    public ICompositeCommand ReloadCommand { get; }

    public ICompositeCommand RemoveCommand { get; }

    public ICompositeCommand SelectCommand { get; }

    /// <summary>
    /// Init-only, so an object initializer can override this default.
    /// </summary>
    public int Priority { get; init; } = -1073741824;

    public void Dispose()
    {
        // Drops every external subscriber before the composite commands are disposed.
        IsSelectedChanged = null;
        CloseCommand.Dispose();
        LoadMoreCommand.Dispose();
        RefreshCommand.Dispose();
        ReloadCommand.Dispose();
        RemoveCommand.Dispose();
        SelectCommand.Dispose();
    }

    public void OnAttached(IShell shell)
    {
        // A handler attaches to only one shell at a time, and a second OnAttached throws until
        // OnDetached clears the shell.
        if (_shell is not null)
            ExceptionManager.ThrowObjectInitialized(this);
        _shell = shell;
        _bind = shell.Sections
            .Configure()
            .For<ISection>(o =>
            {
                // Returning the empty default excludes the item. For example, a section that only
                // implements ISelectableSection passes, while an IRootSection is always rejected.
                if (o is not ISection s || s.Is<IRootSection>() || (!s.Is<IRefreshableSection>() && !s.Is<ILoadMoreSupportSection>() && !s.Is<IRemovableSection>() && !s.Is<ISelectableSection>()))
                    return default;
                return Optional.Get(s);
            })
            .WithState(this)
            .TrackItems(Register, Unregister)
            .Bind();
    }

    public void OnDetached(IShell shell)
    {
        _bind?.Dispose();
        _bind = null;
        _shell = null;
    }

    /// <summary>
    /// Returns true as soon as any registered selector reports the parameter as selected, and false
    /// when no selectors are registered.
    /// </summary>
    public bool IsSelected(object? parameter)
    {
        foreach (var selector in _selectors)
        {
            if (selector.IsSelected(parameter))
                return true;
        }

        return false;
    }

    private static void Register(ISection section, ShellSectionHandler state)
    {
        // The child refresh runs at once only when AddChildCommand returns true and the section
        // asks for AutoRefreshOnAttach.
        if (section.TryUnwrap<IRefreshableSection>(out var rs) && state.RefreshCommand.AddChildCommand(rs.RefreshCommand) && rs.AutoRefreshOnAttach)
            rs.RefreshCommand.Execute(null);
        // Only vertical load-more sections join, and Unregister tests the same condition so that
        // removal mirrors registration.
        if (section.TryUnwrap<ILoadMoreSupportSection>(out var lms) && lms is { IsVertical: true })
            state.LoadMoreCommand.AddChildCommand(lms.LoadMoreCommand);
        if (section.TryUnwrap<IRemovableSection>(out var removableSection))
            state.RemoveCommand.AddChildCommand(removableSection.RemoveCommand);
        if (section.TryUnwrap<ISelectableSection>(out var selectableSection))
        {
            state.SelectCommand.AddChildCommand(selectableSection.SelectCommand);
            // The selector is added atomically. The event is hooked only when the update reports a
            // change, and ??= creates the shared handler on first use.
            if (selectableSection is ISelectorSection selectorSection && ImmutableInterlocked.Update(ref state._selectors, (set, v) => set.Add(v), selectorSection))
                selectorSection.IsSelectedChanged += state._raiseSelectedHandler ??= state.RaiseSelectedHandler;
        }
    }

    private static void Unregister(ISection section, ShellSectionHandler state)
    {
        if (section.TryUnwrap<IRefreshableSection>(out var rs))
            state.RefreshCommand.RemoveChildCommand(rs.RefreshCommand);
        if (section.TryUnwrap<ILoadMoreSupportSection>(out var lms) && lms is { IsVertical: true })
            state.LoadMoreCommand.RemoveChildCommand(lms.LoadMoreCommand);
        if (section.TryUnwrap<IRemovableSection>(out var removableSection))
            state.RemoveCommand.RemoveChildCommand(removableSection.RemoveCommand);
        if (section.TryUnwrap<ISelectableSection>(out var selectableSection))
        {
            state.SelectCommand.RemoveChildCommand(selectableSection.SelectCommand);
            if (selectableSection is ISelectorSection selectorSection)
            {
                // Uses a plain assignment here rather than ImmutableInterlocked.
                state._selectors = state._selectors.Remove(selectorSection);
                selectorSection.IsSelectedChanged -= state._raiseSelectedHandler;
            }
        }
    }

    private ValueTask<bool?> Reload(ICompositeCommand cmd, ExecuteCommandRequest request, UnitRef _, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Reads the field once into a local so the checks and the calls below use the same shell.
        var shell = _shell;
        // Without a shell or a parameter, returns a default ValueTask, which completes with a null
        // result.
        if (shell is null || request.Parameter is null)
            return default;
        // A null enumerator means there are no sections to load, so the shell is left unchanged.
        IAsyncEnumerator<object>? enumerator = IDordelixService<IDordelixApplication>.Instance.TryGetSections(shell, request.Parameter, metadata, cancellationToken);
        if (enumerator is null)
            return default;
        return shell.UpdateSectionsAsync(enumerator, metadata, cancellationToken);
    }

    private Task CloseAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var shell = _shell;
        if (shell is null)
            return Task.CompletedTask;

        // Asks the navigation dispatcher to close the attached shell and returns the task from
        // WaitClosingAsync.
        using var results = IDordelixService<INavigationDispatcher>.Instance.TryCloseViewModel(shell, null, metadata, cancellationToken);
        return results.WaitClosingAsync(metadata);
    }

    /// <summary>
    /// Re-raises a selector's change with the shell as sender, or with this handler when no shell
    /// is attached.
    /// </summary>
    private void RaiseSelectedHandler(object? sender, EventArgs e) => IsSelectedChanged?.Invoke(_shell ?? (object) this, e);
}
