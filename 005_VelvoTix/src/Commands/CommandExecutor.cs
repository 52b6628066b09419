using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

/// <summary>
/// Executor whose execute and can-execute delegates receive the command, the request and a state.
/// With no can-execute delegate it gives no answer, so the command's default applies.
/// </summary>
public sealed class CommandExecutor<T> : IApiHandlerComponent<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ICompositeCommand, CanExecuteCommandRequest, bool?>, IApiHandlerComponent<ICompositeCommand, HasExecutorCommandRequest, bool?>, IHasPriority
{
    private readonly Func<ICompositeCommand, ExecuteCommandRequest, T, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>> _execute;
    private readonly Func<ICompositeCommand, CanExecuteCommandRequest, T, IReadOnlyMetadataContext?, CancellationToken, bool?>? _canExecute;
    private readonly T _state;

    public CommandExecutor(Func<ICompositeCommand, ExecuteCommandRequest, T, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>> execute,
        Func<ICompositeCommand, CanExecuteCommandRequest, T, IReadOnlyMetadataContext?, CancellationToken, bool?>? canExecute, T state)
    {
        Should.NotBeNull(execute, nameof(execute));
        _execute = execute;
        _canExecute = canExecute;
        _state = state;
    }

    public int Priority { get; init; }

    public ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _execute(owner, request, _state, metadata, cancellationToken);

    public bool? TryInvoke(CanExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _canExecute?.Invoke(owner, request, _state, metadata, cancellationToken);

    public bool? TryInvoke(HasExecutorCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => true;
}
