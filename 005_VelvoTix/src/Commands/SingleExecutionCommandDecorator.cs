using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

/// <summary>
/// Lets the command run once at a time: while an execution runs, another is refused, the command
/// cannot execute, reports that it is executing and can be awaited.
/// </summary>
public sealed class SingleExecutionCommandDecorator : IApiHandlerDecorator<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>, ISingleExecutionCommandHandler,
    IApiHandlerComponent<ICompositeCommand, CanExecuteCommandRequest, bool?>, IApiHandlerComponent<ICompositeCommand, IsExecutingCommandRequest, bool?>,
    IApiHandlerComponent<ICompositeCommand, IsExecutingRecursivelyCommandRequest, bool?>, IApiHandlerComponent<ICompositeCommand, WaitExecutionCommandRequest, Task>
{
    private TaskCompletionSource? _execution;

    public SingleExecutionCommandDecorator(int priority = 1073741623)
    {
        Priority = priority;
    }

    public ApiProviderDecoratedComponents<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>> Components { get; set; }

    public int Priority { get; }

    public ICompositeCommand Owner { get; set; } = null!;

    public async ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var execution = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        if (Interlocked.CompareExchange(ref _execution, execution, null) != null)
        {
            // A forced execution runs even while another one is in progress (a reload asked for
            // from within a reload); any other is refused.
            if (!request.IsForceExecute)
                return false;
            return await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
        }

        try
        {
            OnExecutingChanged(owner, metadata);
            return await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
        }
        finally
        {
            Interlocked.Exchange(ref _execution, null);
            execution.TrySetResult();
            OnExecutingChanged(owner, metadata);
        }
    }

    /// <summary>
    /// Answers false only while executing, unless the execution is forced; otherwise the other
    /// components decide.
    /// </summary>
    public bool? TryInvoke(CanExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _execution == null || request.IsForceExecute ? null : false;

    public bool? TryInvoke(IsExecutingCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _execution != null;

    public bool? TryInvoke(IsExecutingRecursivelyCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _execution != null;

    public Task TryInvoke(WaitExecutionCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _execution?.Task ?? Task.CompletedTask;

    private static void OnExecutingChanged(ICompositeCommand owner, IReadOnlyMetadataContext? metadata)
    {
        owner.TryInvoke(IsExecutingChangedCommandRequest.Instance, metadata);
        owner.RaiseCanExecuteChanged(metadata);
    }
}
