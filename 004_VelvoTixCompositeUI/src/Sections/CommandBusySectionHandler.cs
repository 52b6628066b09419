/*
 * Links a busy manager to the sections of a shell. When attached, it keeps a filtered, bound view
 * of the shell's sections that holds only sections with a workflow, refresh, reload, load-more,
 * remove or busy-manager-aware role. As sections enter or leave that view, Register and Unregister
 * add or remove a busy handler for each of their commands. Each handler kind gets one metadata
 * key, created on first use and then reused, so removal uses the key that adding used. Dispose
 * releases every busy token the manager reports.
 */
using System;
using System.Threading;
using VelvoTix.Busy;
using VelvoTix.Busy.Enums;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class CommandBusySectionHandler : IRootSection, IInvisibleSection, ISuppressAppErrorsListenerSection, IDisposable,
    IHasService<IBusyManager>
{
    #region Fields

    /// <summary>
    /// Serializes GetKey so that two callers asking for the same handler kind cannot both create a
    /// key for it.
    /// </summary>
    private readonly Lock _locker;
    /// <summary>
    /// Holds one key per handler kind, filled lazily by GetKey.
    /// </summary>
    private DictionarySlim<CommandBusyHandlerType, IMetadataContextKey<IComponent<ICompositeCommand>>> _keys;
    /// <summary>
    /// The bound section view created by OnAttached; non-null means attached.
    /// </summary>
    private IReadOnlyObservableCollection<object>? _bind;

    #endregion

    #region Constructors

    public CommandBusySectionHandler(IBusyManager? b = null)
    {
        _locker = new Lock();
        // The initial capacity of 7 matches the seven kinds Register uses: Refresh, Reload,
        // LoadMore, Remove, GoBack, GoNext and Complete.
        _keys = new DictionarySlim<CommandBusyHandlerType, IMetadataContextKey<IComponent<ICompositeCommand>>>(7);
        // Without a supplied manager a default one is created; Service does not change afterwards.
        Service = b ?? BusyManager.CreateDefault();
    }

    #endregion

    #region Properties

    public IBusyManager Service { get; }

    #endregion

    #region Methods

    public void OnAttached(IShell shell)
    {
        // Attaching twice without OnDetached in between throws, so one handler serves one shell at
        // a time.
        if (_bind != null)
            ExceptionManager.ThrowObjectInitialized(this);
        // TrackItems calls Register for each section entering the filtered view and Unregister for
        // each one leaving it. It passes this handler as state, which lets those methods be
        // static.
        _bind = shell.Sections.Configure().WithState(this).For<ISection>(o =>
            {
                // A section matching none of the six roles yields an empty optional and is left
                // out of the view, so Register never sees it.
                if (o is not ISection section || !(section.Is<IWorkflowSection>() ||
                                                   section.Is<IRefreshableSection>() ||
                                                   section.Is<IReloadableSection>() ||
                                                   section.Is<ILoadMoreSupportSection>() ||
                                                   section.Is<IRemovableSection>() ||
                                                   section.Is<IBusyManagerAwareSection>()))
                    return default;

                return Optional.Get<ISection>(section);
            }
        ).TrackItems(Register, Unregister).Bind(false);
    }

    public void OnDetached(IShell shell)
    {
        // Disposing the view stops tracking, and clearing the field lets OnAttached run again
        // later.
        _bind?.Dispose();
        _bind = null;
    }

    public void Dispose()
    {
        // The token collection is itself disposed by the using, after every token in it has been
        // disposed.
        using var tokens = Service.GetBusyTokens();
        foreach (var item in tokens)
            item.Dispose();
    }

    private IMetadataContextKey<IComponent<ICompositeCommand>> GetKey(CommandBusyHandlerType type)
    {
        using var _ = _locker.EnterScope();
        // The slot is taken by reference, so assigning to key stores the new key in the dictionary
        // without a second lookup.
        ref var key = ref _keys.GetOrAddValueRef(type);
        // Returns the cached key if there is one; otherwise it builds a key from a fixed prefix
        // and the next counter value. Caching makes Unregister pass the same key that Register
        // used for each kind.
        return key ?? (key = MetadataContextKey.FromKey<IComponent<ICompositeCommand>>($"{"$#b"}{Default.NextCounter()}"));
    }

    private static void Register(ISection section, CommandBusySectionHandler state)
    {
        // Each role check is independent. For example, a section that is both refreshable and a
        // workflow gets four handlers: Refresh, GoBack, GoNext and Complete. Busy-manager-aware
        // sections receive the service before any command handler is added.
        if (section.TryUnwrap<IBusyManagerAwareSection>(out var sect))
            sect.Attach(state.Service, null);
        if (section.TryUnwrap<IRefreshableSection>(out var refreshableSection))
            state.Service.AddCommandBusySectionHandler(refreshableSection.RefreshCommand, CommandBusyHandlerType.Refresh,
                section, state.GetKey(CommandBusyHandlerType.Refresh));

        if (section.TryUnwrap<IReloadableSection>(out var reloadableSection))
            state.Service.AddCommandBusySectionHandler(reloadableSection.ReloadCommand, CommandBusyHandlerType.Reload,
                section, state.GetKey(CommandBusyHandlerType.Reload));

        if (section.TryUnwrap<ILoadMoreSupportSection>(out var loadMoreSupportSection))
            state.Service.AddCommandBusySectionHandler(loadMoreSupportSection.LoadMoreCommand,
                CommandBusyHandlerType.LoadMore, section, state.GetKey(CommandBusyHandlerType.LoadMore));

        if (section.TryUnwrap<IRemovableSection>(out var removableSection))
            state.Service.AddCommandBusySectionHandler(removableSection.RemoveCommand, CommandBusyHandlerType.Remove,
                section, state.GetKey(CommandBusyHandlerType.Remove));

        // A workflow section gets three handlers, one per command, each under its own kind and
        // key.
        if (section.TryUnwrap<IWorkflowSection>(out var workflowSection))
        {
            state.Service.AddCommandBusySectionHandler(workflowSection.GoBackCommand, CommandBusyHandlerType.GoBack,
                section, state.GetKey(CommandBusyHandlerType.GoBack));
            state.Service.AddCommandBusySectionHandler(workflowSection.GoNextCommand, CommandBusyHandlerType.GoNext,
                section, state.GetKey(CommandBusyHandlerType.GoNext));
            state.Service.AddCommandBusySectionHandler(workflowSection.CompleteCommand,
                CommandBusyHandlerType.Complete, section, state.GetKey(CommandBusyHandlerType.Complete));
        }
    }

    private static void Unregister(ISection section, CommandBusySectionHandler state)
    {
        // Mirrors Register check for check and removes each handler by command, kind and key; the
        // section itself is not passed on removal.
        if (section.TryUnwrap<IBusyManagerAwareSection>(out var sect))
            sect.Detach(state.Service, null);
        if (section.TryUnwrap<IRefreshableSection>(out var refreshableSection))
            state.Service.RemoveCommandBusySectionHandler(refreshableSection.RefreshCommand, CommandBusyHandlerType.Refresh,
                state.GetKey(CommandBusyHandlerType.Refresh));

        if (section.TryUnwrap<IReloadableSection>(out var reloadableSection))
            state.Service.RemoveCommandBusySectionHandler(reloadableSection.ReloadCommand, CommandBusyHandlerType.Reload,
                state.GetKey(CommandBusyHandlerType.Reload));

        if (section.TryUnwrap<ILoadMoreSupportSection>(out var loadMoreSupportSection))
            state.Service.RemoveCommandBusySectionHandler(loadMoreSupportSection.LoadMoreCommand,
                CommandBusyHandlerType.LoadMore, state.GetKey(CommandBusyHandlerType.LoadMore));

        if (section.TryUnwrap<IRemovableSection>(out var removableSection))
            state.Service.RemoveCommandBusySectionHandler(removableSection.RemoveCommand, CommandBusyHandlerType.Remove,
                state.GetKey(CommandBusyHandlerType.Remove));

        if (section.TryUnwrap<IWorkflowSection>(out var workflowSection))
        {
            state.Service.RemoveCommandBusySectionHandler(workflowSection.GoBackCommand, CommandBusyHandlerType.GoBack,
                state.GetKey(CommandBusyHandlerType.GoBack));
            state.Service.RemoveCommandBusySectionHandler(workflowSection.GoNextCommand, CommandBusyHandlerType.GoNext,
                state.GetKey(CommandBusyHandlerType.GoNext));
            state.Service.RemoveCommandBusySectionHandler(workflowSection.CompleteCommand,
                CommandBusyHandlerType.Complete, state.GetKey(CommandBusyHandlerType.Complete));
        }
    }

    #endregion
}
