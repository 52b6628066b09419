/*
 * Wraps a disposable reload command as a reloadable section. When built with refreshBusy set, it
 * registers that command with a busy manager as a refresh busy handler on attach and removes it on
 * detach. Disposing the section disposes the wrapped command.
 */
using JetBrains.Annotations;
using VelvoTix.Busy.Enums;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class ReloadableSectionRaw(bool refreshBusy) : IReloadableSection, IBusyManagerAwareSection
{
    private readonly bool _refreshBusy = refreshBusy;
    private readonly Disposable<ICompositeCommand> _command;

    [HandlesResourceDisposal]
    public required Disposable<ICompositeCommand> ReloadCommand
    {
        get => _command;
        // Stores what WithActionInvokerSource returns for this section, not the raw value. Both
        // the interface property and the busy registration use that stored command.
        init => _command = value.WithActionInvokerSource(this);
    }

    ICompositeCommand IReloadableSection.ReloadCommand => ReloadCommand.Target;

    public void Attach(IBusyManager busyManager, IReadOnlyMetadataContext? metadata)
    {
        // The same flag gates Detach, so removal is attempted only by sections built to register.
        if (_refreshBusy)
            busyManager.AddCommandBusySectionHandler(ReloadCommand.Target, CommandBusyHandlerType.Refresh, this, null, metadata);
    }

    public void Detach(IBusyManager busyManager, IReadOnlyMetadataContext? metadata)
    {
        if (_refreshBusy)
            busyManager.RemoveCommandBusySectionHandler(ReloadCommand.Target, CommandBusyHandlerType.Refresh);
    }

    public void Dispose() => ReloadCommand.Dispose();
}
