/*
 * Keeps the reload, refresh, load-more and workflow commands of a shell's root sections linked to
 * one another. On attach it binds to the shell's section collection and, for each of four section
 * kinds, follows the first section that passes the root predicate. When that section changes, a
 * callback unlinks the old section's commands, caches the new ones in the fields below and links
 * them to whatever the other callbacks have cached so far. Because of this, links form no matter
 * which section kind appears first. Detaching disposes the binding so a later attach can build a
 * new one.
 */
using JetBrains.Annotations;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.CompositeUI.Sections;

public sealed class CommandSynchronizerSection : ISection, IRootSection, IInvisibleSection, ISuppressAppErrorsListenerSection
{
    #region Fields

    /// <summary>
    /// Result of the binding built in OnAttached; non-null means the section is attached, which is
    /// what the guard in OnAttached checks.
    /// </summary>
    private IReadOnlyObservableCollection<object>? _bind;
    /// <summary>
    /// These command fields hold the commands of the currently followed sections and are null while
    /// no such section or command exists; each is written by one callback and read by the others.
    /// </summary>
    private ICompositeCommand? _completedCommand;
    private ICompositeCommand? _goBackCommand;
    private ICompositeCommand? _goNextCommand;
    private ICompositeCommand? _loadMoreCommand;
    private ICompositeCommand? _reloadCommand;
    private ICompositeCommand? _refreshCommand;

    #endregion

    #region Methods

    /// <summary>
    /// A second attach without a detach is handed to ExceptionManager.ThrowObjectInitialized.
    /// WithState(this) passes this instance as s into each static callback, so the callbacks reach
    /// the fields without capturing anything. Each callback receives the previously followed
    /// section as OldItem and the new one as Item.
    /// </summary>
    public void OnAttached(IShell shell)
    {
        if (_bind != null)
            ExceptionManager.ThrowObjectInitialized(this);
        _bind = shell.Sections.Configure()
                     .WithState(this)
                     .For<IReloadableSection>(ObservableCollectionSectionPredicate.Root<IReloadableSection>())
                     .FirstOrDefault(static (_, v, s) =>
                     {
                         // Undoes the links that the block below made when this section was
                         // current. Each RemoveSynchronizationWith call mirrors a SynchronizeWith
                         // call with the same receiver, argument and flag, so a change to one side
                         // must be matched on the other.
                         if (v.OldItem?.ReloadCommand != null)
                         {
                             s._refreshCommand?.RemoveSynchronizationWith(v.OldItem.ReloadCommand);
                             s._loadMoreCommand?.RemoveSynchronizationWith(v.OldItem.ReloadCommand);
                             s._goNextCommand?.RemoveSynchronizationWith(v.OldItem.ReloadCommand, true);
                             s._goBackCommand?.RemoveSynchronizationWith(v.OldItem.ReloadCommand, true);
                             s._completedCommand?.RemoveSynchronizationWith(v.OldItem.ReloadCommand, true);
                         }

                         // The field is set before linking so that callbacks for sections arriving
                         // later link against the new command. A missing section or command leaves
                         // it null, and the other commands then get no link to a reload command.
                         s._reloadCommand = v.Item?.ReloadCommand;
                         if (s._reloadCommand != null)
                         {
                             s._refreshCommand?.SynchronizeWith(s._reloadCommand);
                             s._loadMoreCommand?.SynchronizeWith(s._reloadCommand);
                             s._goNextCommand?.SynchronizeWith(s._reloadCommand, true);
                             s._goBackCommand?.SynchronizeWith(s._reloadCommand, true);
                             s._completedCommand?.SynchronizeWith(s._reloadCommand, true);
                         }
                     })
                     .For<IRefreshableSection>(ObservableCollectionSectionPredicate.Root<IRefreshableSection>())
                     .FirstOrDefault(static (_, v, s) =>
                     {
                         // Uses the same receivers, arguments and flags as the linking block
                         // below, so that the links made there are removed.
                         if (v.OldItem?.RefreshCommand != null)
                         {
                             v.OldItem.RefreshCommand.RemoveSynchronizationWith(s._reloadCommand);
                             v.OldItem.RefreshCommand.RemoveSynchronizationWith(s._goNextCommand);
                             v.OldItem.RefreshCommand.RemoveSynchronizationWith(s._goBackCommand);
                             v.OldItem.RefreshCommand.RemoveSynchronizationWith(s._completedCommand);
                             v.OldItem.RefreshCommand.RemoveSynchronizationWith(s._loadMoreCommand, true);
                         }

                         s._refreshCommand = v.Item?.RefreshCommand;
                         if (s._refreshCommand != null)
                         {
                             // Here the refresh command is the receiver, and some arguments may
                             // still be null if their sections have not arrived yet. When they do
                             // arrive, their callbacks add the matching link; a later workflow
                             // section, for example, calls _refreshCommand.SynchronizeWith with
                             // its go-back command.
                             s._refreshCommand.SynchronizeWith(s._reloadCommand);
                             s._refreshCommand.SynchronizeWith(s._goNextCommand);
                             s._refreshCommand.SynchronizeWith(s._goBackCommand);
                             s._refreshCommand.SynchronizeWith(s._completedCommand);
                             // Only the refresh and load-more pair passes true here. The load-more
                             // callback makes the reverse call, loadMore.SynchronizeWith(refresh,
                             // true).
                             s._refreshCommand.SynchronizeWith(s._loadMoreCommand, true);
                         }
                     })
                     .For<ILoadMoreSupportSection>(ObservableCollectionSectionPredicate.Root<ILoadMoreSupportSection>())
                     .FirstOrDefault(static (_, v, s) =>
                     {
                         // Mirrors the load-more linking block below call for call.
                         if (v.OldItem?.LoadMoreCommand != null)
                         {
                             v.OldItem.LoadMoreCommand.RemoveSynchronizationWith(s._reloadCommand);
                             v.OldItem.LoadMoreCommand.RemoveSynchronizationWith(s._goNextCommand);
                             v.OldItem.LoadMoreCommand.RemoveSynchronizationWith(s._goBackCommand);
                             v.OldItem.LoadMoreCommand.RemoveSynchronizationWith(s._completedCommand);
                             v.OldItem.LoadMoreCommand.RemoveSynchronizationWith(s._refreshCommand, true);
                         }

                         // The load-more command becomes the receiver for every other cached
                         // command, the reverse of the reload callback, where the other commands
                         // receive reload.
                         s._loadMoreCommand = v.Item?.LoadMoreCommand;
                         if (s._loadMoreCommand != null)
                         {
                             s._loadMoreCommand.SynchronizeWith(s._reloadCommand);
                             s._loadMoreCommand.SynchronizeWith(s._goNextCommand);
                             s._loadMoreCommand.SynchronizeWith(s._goBackCommand);
                             s._loadMoreCommand.SynchronizeWith(s._completedCommand);
                             s._loadMoreCommand.SynchronizeWith(s._refreshCommand, true);
                         }
                     })
                     .For<IWorkflowSection>(ObservableCollectionSectionPredicate.Root<IWorkflowSection>())
                     .FirstOrDefault(static (_, v, s) =>
                     {
                         // A workflow section carries three commands, and each is checked and
                         // unlinked separately because any of them may be null on the old section.
                         if (v.OldItem?.GoBackCommand != null)
                         {
                             s._refreshCommand?.RemoveSynchronizationWith(v.OldItem.GoBackCommand);
                             s._loadMoreCommand?.RemoveSynchronizationWith(v.OldItem.GoBackCommand);
                             v.OldItem.GoBackCommand.RemoveSynchronizationWith(s._reloadCommand, true);
                             v.OldItem.GoBackCommand.RemoveSynchronizationWith(s._goNextCommand, true);
                             v.OldItem.GoBackCommand.RemoveSynchronizationWith(s._completedCommand, true);
                         }

                         if (v.OldItem?.GoNextCommand != null)
                         {
                             s._refreshCommand?.RemoveSynchronizationWith(v.OldItem.GoNextCommand);
                             s._loadMoreCommand?.RemoveSynchronizationWith(v.OldItem.GoNextCommand);
                             v.OldItem.GoNextCommand.RemoveSynchronizationWith(s._reloadCommand, true);
                             v.OldItem.GoNextCommand.RemoveSynchronizationWith(s._goBackCommand, true);
                             v.OldItem.GoNextCommand.RemoveSynchronizationWith(s._completedCommand, true);
                         }

                         if (v.OldItem?.CompleteCommand != null)
                         {
                             s._refreshCommand?.RemoveSynchronizationWith(v.OldItem.CompleteCommand);
                             s._loadMoreCommand?.RemoveSynchronizationWith(v.OldItem.CompleteCommand);
                             v.OldItem.CompleteCommand.RemoveSynchronizationWith(s._reloadCommand, true);
                             v.OldItem.CompleteCommand.RemoveSynchronizationWith(s._goBackCommand, true);
                             v.OldItem.CompleteCommand.RemoveSynchronizationWith(s._goNextCommand, true);
                         }

                         // All three fields are assigned before any linking, so the links among
                         // them use only the new section's commands. Example: a new section with
                         // GoBack and GoNext but no CompleteCommand. The go-back block links it to
                         // go-next, the go-next block links back to go-back, and the completed
                         // block is skipped.
                         s._goBackCommand = v.Item?.GoBackCommand;
                         s._goNextCommand = v.Item?.GoNextCommand;
                         s._completedCommand = v.Item?.CompleteCommand;

                         if (s._goBackCommand != null)
                         {
                             // Refresh and load-more act as receivers for each workflow command,
                             // matching their calls in the reload callback, while each workflow
                             // command is the receiver toward reload and toward its two siblings.
                             s._refreshCommand?.SynchronizeWith(s._goBackCommand);
                             s._loadMoreCommand?.SynchronizeWith(s._goBackCommand);
                             s._goBackCommand.SynchronizeWith(s._reloadCommand, true);
                             s._goBackCommand.SynchronizeWith(s._goNextCommand, true);
                             s._goBackCommand.SynchronizeWith(s._completedCommand, true);
                         }

                         if (s._goNextCommand != null)
                         {
                             s._refreshCommand?.SynchronizeWith(s._goNextCommand);
                             s._loadMoreCommand?.SynchronizeWith(s._goNextCommand);
                             s._goNextCommand.SynchronizeWith(s._reloadCommand, true);
                             s._goNextCommand.SynchronizeWith(s._goBackCommand, true);
                             s._goNextCommand.SynchronizeWith(s._completedCommand, true);
                         }

                         if (s._completedCommand != null)
                         {
                             s._refreshCommand?.SynchronizeWith(s._completedCommand);
                             s._loadMoreCommand?.SynchronizeWith(s._completedCommand);
                             s._completedCommand.SynchronizeWith(s._reloadCommand, true);
                             s._completedCommand.SynchronizeWith(s._goBackCommand, true);
                             s._completedCommand.SynchronizeWith(s._goNextCommand, true);
                         }
                     })
                     .Bind();
    }

    public void OnDetached(IShell shell)
    {
        // Disposes the binding and clears the field so that OnAttached's guard permits a new
        // attach.
        _bind?.Dispose();
        _bind = null;
    }

    #endregion
}
