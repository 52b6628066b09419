/*
 * Holds a disposable remove command, exposes its target through IRemovableSection and disposes the
 * command with the section.
 */
using JetBrains.Annotations;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class RemovableSectionRaw : IRemovableSection
{
    private readonly Disposable<ICompositeCommand> _command;

    [HandlesResourceDisposal]
    public required Disposable<ICompositeCommand> RemoveCommand
    {
        get => _command;
        // Stores the result of WithActionInvokerSource with this section, not the raw value.
        init => _command = value.WithActionInvokerSource(this);
    }

    ICompositeCommand IRemovableSection.RemoveCommand => RemoveCommand.Target;

    public void Dispose() => RemoveCommand.Dispose();
}
