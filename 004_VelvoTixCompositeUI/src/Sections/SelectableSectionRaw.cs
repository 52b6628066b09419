/*
 * Holds a disposable select command, exposes its target through ISelectableSection and disposes
 * the command with the section.
 */
using JetBrains.Annotations;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class SelectableSectionRaw : ISelectableSection
{
    private readonly Disposable<ICompositeCommand> _command;

    [HandlesResourceDisposal]
    public required Disposable<ICompositeCommand> SelectCommand
    {
        get => _command;
        // Stores the result of WithActionInvokerSource with this section, not the raw value.
        init => _command = value.WithActionInvokerSource(this);
    }

    ICompositeCommand ISelectableSection.SelectCommand => SelectCommand.Target;

    public void Dispose() => SelectCommand.Dispose();
}
