/*
 * An invisible, suspendable workflow section that wraps a set of commands. It tags each command
 * with itself as invoker source and, when refreshBusy is set, registers the commands with a busy
 * manager as Refresh busy handlers between Attach and Detach. It also registers the commands with
 * a workflow handler section and disposes only those whose source metadata still points to it.
 */
using System.Collections.Immutable;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Busy.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;

namespace VelvoTix.CompositeUI.Sections;

public sealed class WorkflowSuspendableSectionRaw : IWorkflowSuspendableSection, IBusyManagerAwareSection, IInvisibleSection
{
    readonly bool _refreshBusy;
    public WorkflowSuspendableSectionRaw(ItemOrIEnumerable<ICompositeCommand> commands, bool refreshBusy)
    {
        _refreshBusy = refreshBusy;
        Commands = commands;
        // Each command is tagged with this section; Dispose later disposes a command only if its
        // ActionInvokerSourceCommand metadata equals this section.
        foreach (var command in commands)
            command.WithActionInvokerSource(this);
    }

    public ItemOrIEnumerable<ICompositeCommand> Commands { get; }

    /// <summary>
    /// When refreshBusy was false at construction, Attach and Detach do nothing; otherwise each
    /// command is added as a Refresh busy handler for this section here and removed on Detach.
    /// </summary>
    public void Attach(IBusyManager busyManager, IReadOnlyMetadataContext? metadata)
    {
        if (!_refreshBusy)
            return;

        foreach (var command in Commands)
            busyManager.AddCommandBusySectionHandler(command, CommandBusyHandlerType.Refresh, this, null, metadata);
    }

    public void Detach(IBusyManager busyManager, IReadOnlyMetadataContext? metadata)
    {
        if (!_refreshBusy)
            return;

        foreach (var command in Commands)
            busyManager.RemoveCommandBusySectionHandler(command, CommandBusyHandlerType.Refresh);
    }

    public void Dispose()
    {
        foreach (var command in Commands)
        {
            // Commands whose invoker-source metadata points to another section are skipped and
            // left for that owner to dispose.
            if (command.Metadata.Get(CompositeUIMetadata.ActionInvokerSourceCommand) == this)
                command.Dispose();
        }
    }

    /// <summary>
    /// Register and Unregister pass every command to the workflow handler section one at a time, in
    /// the same order.
    /// </summary>
    public void Register(IWorkflowHandlerSection section)
    {
        foreach (var command in Commands)
            section.Register(command);
    }

    public void Unregister(IWorkflowHandlerSection section)
    {
        foreach (var command in Commands)
            section.Unregister(command);
    }
}
