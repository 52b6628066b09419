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
/// Lets the command run once at a time: while an execution runs, another is refused unless it is
/// forced, the command cannot execute, reports that it is executing and can be awaited.
/// </summary>
public sealed class SingleExecutionCommandDecorator : IApiHandlerDecorator<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>, ISingleExecutionCommandHandler,
    IApiHandlerComponent<ICompositeCommand, CanExecuteCommandRequest, bool?>, IApiHandlerComponent<ICompositeCommand, IsExecutingCommandRequest, bool?>,
    IApiHandlerComponent<ICompositeCommand, IsExecutingRecursivelyCommandRequest, bool?>, IApiHandlerComponent<ICompositeCommand, WaitExecutionCommandRequest, Task>
{
    private readonly Lock _locker = new();
    private TaskCompletionSource? _execution;
    private int _count;

    public SingleExecutionCommandDecorator(int priority = 1073741623)
    {
        Priority = priority;
    }

    public ApiProviderDecoratedComponents<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>> Components { get; set; } = null!;

    public int Priority { get; }

    public ICompositeCommand Owner { get; set; } = null!;

    /// <summary>
    /// A second execution is refused while one runs, unless it is forced.
    /// </summary>
    public async ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        using (_locker.EnterScope())
        {
            if (_count != 0 && !request.IsForceExecute)
                return false;
            if (_count++ == 0)
                _execution = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        }

        try
        {
            OnExecutingChanged(owner, metadata);
            return await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
        }
        finally
        {
            TaskCompletionSource? completed = null;
            using (_locker.EnterScope())
            {
                if (--_count == 0)
                {
                    completed = _execution;
                    _execution = null;
                }
            }

            completed?.TrySetResult();
            OnExecutingChanged(owner, metadata);
        }
    }

    /// <summary>
    /// Answers false only while executing and the request is not forced; otherwise the other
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
