/*
 * An invisible workflow section that holds back, next and complete commands set through init-only
 * properties. It tags each command with itself as the action invoker source, exposes the wrapped
 * commands through IWorkflowSection, and disposes all three when it is disposed.
 */
using JetBrains.Annotations;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.CompositeUI.Sections;

public sealed class WorkflowSectionRaw : IWorkflowSection, IInvisibleSection
{
    readonly Disposable<ICompositeCommand> _goBackCommand, _completeCommand, _goNextCommand;
    public WorkflowSectionRaw()
    {
    }

    [HandlesResourceDisposal]
    public Disposable<VelvoTix.Commands.Interfaces.ICompositeCommand> GoBackCommand
    {
        // The init accessor stores the value returned by WithActionInvokerSource, so the command
        // carries this section as its source from construction onward; the same holds for the next
        // and complete commands.
        get => _goBackCommand; init => _goBackCommand = value.WithActionInvokerSource(this);
    }
    [HandlesResourceDisposal]
    public Disposable<VelvoTix.Commands.Interfaces.ICompositeCommand> GoNextCommand
    {
        get => _goNextCommand; init => _goNextCommand = value.WithActionInvokerSource(this);
    }
    [HandlesResourceDisposal]
    public Disposable<VelvoTix.Commands.Interfaces.ICompositeCommand> CompleteCommand
    {
        get => _completeCommand; init => _completeCommand = value.WithActionInvokerSource(this);
    }

    /// <summary>
    /// These explicit interface members expose the wrapped command through Target, not the
    /// Disposable wrapper itself.
    /// </summary>
    ICompositeCommand? IWorkflowSection.GoNextCommand => GoNextCommand.Target;
    ICompositeCommand? IWorkflowSection.CompleteCommand => CompleteCommand.Target;
    ICompositeCommand? IWorkflowSection.GoBackCommand => GoBackCommand.Target;

    /// <summary>
    /// Disposes the three wrappers in back, next, complete order.
    /// </summary>
    public void Dispose()
    {
        GoBackCommand.Dispose();
        GoNextCommand.Dispose();
        CompleteCommand.Dispose();
    }
}
