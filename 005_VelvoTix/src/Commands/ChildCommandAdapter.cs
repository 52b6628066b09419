using System.Collections.Immutable;
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

/// <summary>
/// The executor of a command that forwards to child commands. Without delegates it runs every
/// child that can execute and can execute when any child can; with no children it answers
/// CanExecuteEmptyResult. A change of a child's can-execute state is raised on the parent.
/// </summary>
public sealed class ChildCommandAdapter : IApiHandlerComponent<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ICompositeCommand, CanExecuteCommandRequest, bool?>, IApiHandlerComponent<ICompositeCommand, HasExecutorCommandRequest, bool?>,
    IAttachableComponent<ICompositeCommand>, IHasPriority
{
    public static readonly Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, ExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>>
        ExecuteSequentiallyHandler = ExecuteSequentiallyAsync;

    public static readonly Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, CanExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, bool?>
        AnyNoExecutingCanExecuteHandler = AnyNoExecutingCanExecute;

    private readonly Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, ExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>>? _execute;
    private readonly Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, CanExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, bool?>? _canExecute;
    private readonly EventHandler _childChanged;
    private ImmutableHashSet<ICompositeCommand> _commands = ImmutableHashSet<ICompositeCommand>.Empty;
    private ICompositeCommand? _owner;

    public ChildCommandAdapter(
        Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, ExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>>? execute = null,
        Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, CanExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, bool?>? canExecute = null,
        int priority = -10000)
    {
        _execute = execute;
        _canExecute = canExecute;
        Priority = priority;
        _childChanged = (_, _) => _owner?.RaiseCanExecuteChanged();
    }

    public bool CanExecuteEmptyResult { get; init; }

    public int Priority { get; }

    public ImmutableHashSet<ICompositeCommand> Commands => _commands;

    public bool Add(ICompositeCommand command)
    {
        Should.NotBeNull(command, nameof(command));
        if (!ImmutableInterlocked.Update(ref _commands, static (set, c) => set.Add(c), command))
            return false;
        command.CanExecuteChanged += _childChanged;
        _owner?.RaiseCanExecuteChanged();
        return true;
    }

    public bool Remove(ICompositeCommand command)
    {
        Should.NotBeNull(command, nameof(command));
        if (!ImmutableInterlocked.Update(ref _commands, static (set, c) => set.Remove(c), command))
            return false;
        command.CanExecuteChanged -= _childChanged;
        _owner?.RaiseCanExecuteChanged();
        return true;
    }

    public ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var commands = _commands;
        // A handler of its own runs even with no child: it may do more than run the children.
        if (_execute != null)
            return _execute(owner, commands, request, metadata, cancellationToken);
        if (commands.IsEmpty)
            return default;
        return ExecuteAllAsync(owner, commands, request, metadata, cancellationToken);
    }

    public bool? TryInvoke(CanExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var commands = _commands;
        if (_canExecute != null)
            return _canExecute(owner, commands, request, metadata, cancellationToken);
        if (commands.IsEmpty)
            return CanExecuteEmptyResult;
        return AnyCanExecute(commands, request, metadata);
    }

    public bool? TryInvoke(HasExecutorCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => !_commands.IsEmpty;

    public void OnAttached(ICompositeCommand owner, IReadOnlyMetadataContext? metadata) => _owner = owner;

    public void OnDetached(ICompositeCommand owner, IReadOnlyMetadataContext? metadata)
    {
        _owner = null;
        foreach (var command in Interlocked.Exchange(ref _commands, ImmutableHashSet<ICompositeCommand>.Empty))
            command.CanExecuteChanged -= _childChanged;
    }

    private static bool AnyCanExecute(ImmutableHashSet<ICompositeCommand> commands, CanExecuteCommandRequest request, IReadOnlyMetadataContext? metadata)
    {
        foreach (var command in commands)
        {
            if (command.CanExecute(request.Parameter, request.IsForceExecute, metadata))
                return true;
        }

        return false;
    }

    private static async ValueTask<bool?> ExecuteAllAsync(ICompositeCommand owner, ImmutableHashSet<ICompositeCommand> commands, ExecuteCommandRequest request,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var tasks = new List<Task<bool?>>(commands.Count);
        foreach (var command in commands)
        {
            if (command.CanExecute(request.Parameter, request.IsForceExecute, metadata))
                tasks.Add(command.ExecuteAsync(request.Parameter, request.IsForceExecute, metadata, cancellationToken).AsTask());
        }

        if (tasks.Count == 0)
            return false;
        var results = await Task.WhenAll(tasks).ConfigureAwait(false);
        return results.Any(r => r == true);
    }

    private static async ValueTask<bool?> ExecuteSequentiallyAsync(ICompositeCommand owner, ImmutableHashSet<ICompositeCommand> commands, ExecuteCommandRequest request,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        foreach (var command in commands)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var result = await command.ExecuteAsync(request.Parameter, request.IsForceExecute, metadata, cancellationToken).ConfigureAwait(false);
            if (result == false)
                return false;
        }

        return true;
    }

    private static bool? AnyNoExecutingCanExecute(ICompositeCommand owner, ImmutableHashSet<ICompositeCommand> commands, CanExecuteCommandRequest request,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        foreach (var command in commands)
        {
            if (command.IsExecuting(metadata))
                return false;
        }

        return AnyCanExecute(commands, request, metadata);
    }
}
