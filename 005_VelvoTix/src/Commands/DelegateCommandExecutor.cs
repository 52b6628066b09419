using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

/// <summary>
/// Executor built from the delegates given to CompositeCommand.Create: with or without a typed
/// parameter, synchronous or returning a task. A parameter that does not convert to T, or a null
/// one when allowNull is false, neither executes nor can execute.
/// </summary>
public sealed class DelegateCommandExecutor<T> : IApiHandlerComponent<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ICompositeCommand, CanExecuteCommandRequest, bool?>, IApiHandlerComponent<ICompositeCommand, HasExecutorCommandRequest, bool?>, IHasPriority
{
    private readonly Delegate _execute;
    private readonly Delegate? _canExecute;
    private readonly bool _allowNull;

    public DelegateCommandExecutor(Delegate execute, Delegate? canExecute, bool allowNull)
    {
        Should.NotBeNull(execute, nameof(execute));
        _execute = execute;
        _canExecute = canExecute;
        _allowNull = allowNull;
    }

    public int Priority { get; init; }

    public async ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!TryGetParameter(request.Parameter, out var parameter))
            return false;

        var context = metadata.AsMetadataContext();
        switch (_execute)
        {
            case Action<IReadOnlyMetadataContext> execute:
                execute(context);
                return true;
            case Func<IReadOnlyMetadataContext, CancellationToken, Task<bool>> execute:
                return await execute(context, cancellationToken).ConfigureAwait(false);
            case Func<IReadOnlyMetadataContext, CancellationToken, Task> execute:
                await execute(context, cancellationToken).ConfigureAwait(false);
                return true;
            case Action<T, IReadOnlyMetadataContext> execute:
                execute(parameter!, context);
                return true;
            case Func<T, IReadOnlyMetadataContext, CancellationToken, Task<bool>> execute:
                return await execute(parameter!, context, cancellationToken).ConfigureAwait(false);
            case Func<T, IReadOnlyMetadataContext, CancellationToken, Task> execute:
                await execute(parameter!, context, cancellationToken).ConfigureAwait(false);
                return true;
            default:
                return null;
        }
    }

    public bool? TryInvoke(CanExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!TryGetParameter(request.Parameter, out var parameter))
            return false;
        return _canExecute switch
        {
            Func<IReadOnlyMetadataContext, bool> canExecute => canExecute(metadata.AsMetadataContext()),
            Func<T, IReadOnlyMetadataContext, bool> canExecute => canExecute(parameter!, metadata.AsMetadataContext()),
            _ => null
        };
    }

    public bool? TryInvoke(HasExecutorCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => true;

    private bool TryGetParameter(object? value, out T? parameter)
    {
        if (value == null)
        {
            parameter = default;
            return _allowNull;
        }

        if (value is T t)
        {
            parameter = t;
            return true;
        }

        return value.TryConvert(out parameter);
    }
}
