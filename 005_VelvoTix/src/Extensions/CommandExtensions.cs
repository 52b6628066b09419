using VelvoTix.Commands;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static class CommandExtensions
{
    /// <summary>
    /// Starts a configuration of the command whose parameter is any object, null included.
    /// </summary>
    public static CompositeCommandConfiguration<object> Configure(this ICompositeCommand command) => new(command, null, true);

    public static CompositeCommandConfiguration<T> Configure<T>(this ICompositeCommand command, bool allowNull) => new(command, null, allowNull);

    public static void Execute(this ICompositeCommand command, object? parameter, IReadOnlyMetadataContext? metadata) => command.Execute(parameter, false, metadata);

    public static ValueTask<bool?> ExecuteAsync(this ICompositeCommand command, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
        command.ExecuteAsync(null, false, metadata, cancellationToken);

    public static ValueTask<bool?> ExecuteAsync(this ICompositeCommand command, object? parameter, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default) => command.ExecuteAsync(parameter, false, metadata, cancellationToken);

    /// <summary>
    /// Runs the command's components; the result is null when none of them executes it.
    /// </summary>
    public static ValueTask<bool?> ExecuteAsync(this ICompositeCommand command, object? parameter, bool isForceExecute, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(command, nameof(command));
        return command.TryInvoke<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>(new ExecuteCommandRequest(parameter, isForceExecute), metadata, cancellationToken);
    }

    public static void ForceExecute(this ICompositeCommand command, object? parameter = null, IReadOnlyMetadataContext? metadata = null) =>
        command.ExecuteAsync(parameter, true, metadata).LogException(App.Enums.UnhandledExceptionType.System);

    /// <summary>
    /// Completes when the running execution ends, at once when none runs.
    /// </summary>
    public static Task WaitAsync(this ICompositeCommand command, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
        command.TryInvoke<ICompositeCommand, WaitExecutionCommandRequest, Task?>(WaitExecutionCommandRequest.Instance, metadata, cancellationToken) ?? Task.CompletedTask;

    public static bool AddChildCommand(this ICompositeCommand command, ICompositeCommand child) => GetChildAdapter(command).Add(child);

    public static bool RemoveChildCommand(this ICompositeCommand command, ICompositeCommand child) => GetChildAdapter(command).Remove(child);

    /// <summary>
    /// The command cannot execute while the other one executes; with bothWays the other one also
    /// waits for this one. A null command is skipped.
    /// </summary>
    public static void SynchronizeWith(this ICompositeCommand command, ICompositeCommand? other, bool bothWays = false)
    {
        Should.NotBeNull(command, nameof(command));
        if (other == null || ReferenceEquals(command, other))
            return;
        command.GetOrAddComponent<CommandSynchronizer>().Add(other);
        if (bothWays)
            other.GetOrAddComponent<CommandSynchronizer>().Add(command);
    }

    public static void RemoveSynchronizationWith(this ICompositeCommand command, ICompositeCommand? other, bool bothWays = false)
    {
        Should.NotBeNull(command, nameof(command));
        if (other == null)
            return;
        command.GetComponentOptional<CommandSynchronizer>()?.Remove(other);
        if (bothWays)
            other.GetComponentOptional<CommandSynchronizer>()?.Remove(command);
    }

    private static ChildCommandAdapter GetChildAdapter(ICompositeCommand command)
    {
        Should.NotBeNull(command, nameof(command));
        return command.GetComponentOptional<ChildCommandAdapter>() ??
               throw new InvalidOperationException("The command was not created by CompositeCommand.CreateChildAdapter.");
    }
}
