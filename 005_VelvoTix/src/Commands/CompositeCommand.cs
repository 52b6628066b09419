/*
 * Provides a command whose behaviour comes entirely from its attached components. Handler
 * subscription, CanExecute and Execute are each turned into a request object and passed through
 * TryInvoke to those components. The static factories get a command from
 * IDordelixApplication.Instance.GetCommand, wrap it in a CompositeCommandConfiguration, add an
 * executor component and, unless multiple execution or synchronized mode is asked for, a
 * SingleExecutionCommandDecorator. They return the configuration so callers can keep chaining
 * components onto the same command.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands
{
    public sealed class CompositeCommand : DisposableApiProviderBase<ICompositeCommand>, ICompositeCommand
    {
        /// <summary>
        /// Backing store for the command's metadata; MetadataRaw returns it by ref so code using
        /// the interface can read or replace this field in place.
        /// </summary>
        private ICompositeMetadataContext? _metadata;

        /// <summary>
        /// A null handler is ignored, and a non-null one is only wrapped in a request. Whether it
        /// is stored or removed depends on which components handle that request.
        /// </summary>
        public event EventHandler? CanExecuteChanged
        {
            add
            {
                if (value != null)
                    this.TryInvoke(new AddCanExecuteChangedCommandRequest(value));
            }
            remove
            {
                if (value != null)
                    this.TryInvoke(new RemoveCanExecuteChangedCommandRequest(value));
            }
        }

        ref ICompositeMetadataContext? ICompositeMetadataOwner.MetadataRaw => ref _metadata;

        /// <summary>
        /// If the components give back null, for example when none answers the request, the command
        /// counts as executable because of the ?? true fallback.
        /// </summary>
        public bool CanExecute(object? parameter, bool isSerialized, IReadOnlyMetadataContext? metadata = null,
            CancellationToken cancellationToken = default) =>
            this.TryInvoke<CanExecuteCommandRequest, bool?>(new CanExecuteCommandRequest(parameter, isSerialized), metadata, cancellationToken) ?? true;

        /// <summary>
        /// Execute does not wait for completion. It starts ExecuteAsync and passes the task to
        /// LogException with the System type, so a failure is not thrown back to this caller.
        /// </summary>
        public void Execute(object? parameter, bool isSerialized, IReadOnlyMetadataContext? metadata = null) =>
            this.ExecuteAsync(parameter, isSerialized, metadata).LogException(UnhandledExceptionType.System);

        /// <summary>
        /// WPF-style callers go through the ICommand members, which always pass isSerialized as
        /// false and no metadata or cancellation token.
        /// </summary>
        bool ICommand.CanExecute(object? parameter) => CanExecute(parameter, false);

        void ICommand.Execute(object? parameter) => Execute(parameter, false);

        /// <summary>
        /// Returns a bare command with no executor, so until components are added, CanExecute
        /// yields true and Execute has no behaviour of its own.
        /// </summary>
        public static CompositeCommandConfiguration<object> Create(object? id = null, IReadOnlyMetadataContext? metadata = null) =>
            IDordelixApplication.Instance.GetCommand(id, metadata).Configure();

        /// <summary>
        /// Adds a ChildCommandAdapter whose delegates also receive a set of child commands. When
        /// ignoreCanExecute is true, every CanExecuteCommandDecorator is then removed from the
        /// command. The returned LastComponent is still the adapter.
        /// </summary>
        public static CompositeCommandConfiguration<object> CreateChildAdapter(object? id = null,
            Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, ExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>>? executable =
                null,
            Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, CanExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, bool?>?
                canExecutable = null, bool canExecuteEmptyResult = false, int priority = -10000,
            bool ignoreCanExecute = false, IReadOnlyMetadataContext? metadata = null)
        {
            var command = IDordelixApplication.Instance.GetCommand(id, metadata).Configure();
            var config = command.Add(new ChildCommandAdapter(executable, canExecutable, priority) { CanExecuteEmptyResult = canExecuteEmptyResult });
            if (ignoreCanExecute)
                config.Command.RemoveComponents<CanExecuteCommandDecorator>();
            return config;
        }

        public static CompositeCommandConfiguration<T> CreateChildAdapter<T>(object? id = null,
            Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, ExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>>? executable =
                null,
            Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, CanExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, bool?>?
                canExecutable = null, bool canExecuteEmptyResult = false, int priority = -10000,
            bool ignoreCanExecute = false, IReadOnlyMetadataContext? metadata = null)
        {
            var config = CreateChildAdapter(id, executable, canExecutable, canExecuteEmptyResult, priority, ignoreCanExecute, metadata);
            // The rewrapped configuration always has AllowNull set to true, whatever T is.
            return new CompositeCommandConfiguration<T>(config.Command, config.LastComponent, true);
        }

        /// <summary>
        /// These untyped overloads route through CreateInternal with T as object? and allowNull
        /// true. When synchronized is true, no SingleExecutionCommandDecorator is added.
        /// </summary>
        public static CompositeCommandConfiguration<object> Create(object? id, Action<IReadOnlyMetadataContext> execute,
            Func<IReadOnlyMetadataContext, bool>? canExecute = null, bool synchronized = false, IReadOnlyMetadataContext? metadata = null) =>
            CreateInternal<object?>(id, execute, canExecute, synchronized, true, metadata);

        public static CompositeCommandConfiguration<object> Create(object? id, Func<IReadOnlyMetadataContext, CancellationToken, Task> execute,
            bool allowMultipleExecution = false, Func<IReadOnlyMetadataContext, bool>? canExecute = null, IReadOnlyMetadataContext? metadata = null) =>
            CreateInternal<object?>(id, execute, canExecute, allowMultipleExecution, true, metadata);

        public static CompositeCommandConfiguration<object> Create(object? id,
            Func<IReadOnlyMetadataContext, CancellationToken, Task<bool>> execute, bool allowMultipleExecution = false,
            Func<IReadOnlyMetadataContext, bool>? canExecute = null, IReadOnlyMetadataContext? metadata = null) =>
            CreateInternal<object?>(id, execute, canExecute, allowMultipleExecution, true, metadata);

        public static CompositeCommandConfiguration<T> Create<T>(object? id, Func<IReadOnlyMetadataContext, CancellationToken, Task> execute,
            bool allowMultipleExecution = false, Func<IReadOnlyMetadataContext, bool>? canExecute = null, IReadOnlyMetadataContext? metadata = null) =>
            CreateInternal<T>(id, execute, canExecute, allowMultipleExecution, true, metadata);

        /// <summary>
        /// The delegates get default(TState) as their state because no state argument exists here.
        /// The result is then retyped to T with AllowNull true.
        /// </summary>
        public static CompositeCommandConfiguration<T> Create<T, TState>(object? id,
            Func<ICompositeCommand, ExecuteCommandRequest, TState, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>> execute,
            Func<ICompositeCommand, CanExecuteCommandRequest, TState, IReadOnlyMetadataContext?, CancellationToken, bool?>? canExecute = null,
            bool allowMultipleExecution = false, IReadOnlyMetadataContext? metadata = null)
        {
            var config = Create(id, default(TState)!, execute, canExecute, allowMultipleExecution, metadata);
            return new CompositeCommandConfiguration<T>(config.Command, config.LastComponent, true);
        }

        public static CompositeCommandConfiguration<T> Create<T>(object? id, Action<T, IReadOnlyMetadataContext> execute,
            Func<T, IReadOnlyMetadataContext, bool>? canExecute = null, bool synchronized = false, bool allowNull = true, IReadOnlyMetadataContext? metadata = null) =>
            CreateInternal<T>(id, execute, canExecute, synchronized, allowNull, metadata);

        public static CompositeCommandConfiguration<T> Create<T>(object? id, Func<T, IReadOnlyMetadataContext, CancellationToken, Task> execute,
            Func<T, IReadOnlyMetadataContext, bool>? canExecute = null, bool allowMultipleExecution = false, bool allowNull = true, IReadOnlyMetadataContext? metadata = null) =>
            CreateInternal<T>(id, execute, canExecute, allowMultipleExecution, allowNull, metadata);

        public static CompositeCommandConfiguration<T> Create<T>(object? id, Func<T, IReadOnlyMetadataContext, CancellationToken, Task<bool>> execute,
            Func<T, IReadOnlyMetadataContext, bool>? canExecute = null, bool allowMultipleExecution = false, bool allowNull = true, IReadOnlyMetadataContext? metadata = null) =>
            CreateInternal<T>(id, execute, canExecute, allowMultipleExecution, allowNull, metadata);

        /// <summary>
        /// Stateless delegates reuse the state-based overload, with UnitRef.Value filling the state
        /// slot.
        /// </summary>
        public static CompositeCommandConfiguration<object> Create(object? id,
            Func<ICompositeCommand, ExecuteCommandRequest, UnitRef, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>> execute,
            Func<ICompositeCommand, CanExecuteCommandRequest, UnitRef, IReadOnlyMetadataContext?, CancellationToken, bool?>? canExecute = null,
            bool allowMultipleExecution = false, IReadOnlyMetadataContext? metadata = null) =>
            Create(id, UnitRef.Value, execute, canExecute, allowMultipleExecution, metadata);

        /// <summary>
        /// Adds a CommandExecutor that carries the given state. When allowMultipleExecution is
        /// true, Add(null) returns the configuration unchanged, so LastComponent stays the
        /// executor.
        /// </summary>
        public static CompositeCommandConfiguration<object> Create<T>(object? id, T state,
            Func<ICompositeCommand, ExecuteCommandRequest, T, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>> execute,
            Func<ICompositeCommand, CanExecuteCommandRequest, T, IReadOnlyMetadataContext?, CancellationToken, bool?>? canExecute = null,
            bool allowMultipleExecution = false, IReadOnlyMetadataContext? metadata = null)
        {
            var command = IDordelixApplication.Instance.GetCommand(id, metadata).Configure();
            command = command.Add(new CommandExecutor<T>(execute, canExecute, state));
            return command.Add(allowMultipleExecution ? null : new SingleExecutionCommandDecorator());
        }

        /// <summary>
        /// The delegate is passed as an untyped Delegate. Its shape depends on which public
        /// overload called this method, and it is handed to DelegateCommandExecutor together with
        /// allowNull, which is also given to Configure&lt;T&gt;.
        /// </summary>
        private static CompositeCommandConfiguration<T> CreateInternal<T>(object? id, Delegate execute, Delegate? canExecute, bool synchronized, bool allowNull,
            IReadOnlyMetadataContext? metadata)
        {
            var command = IDordelixApplication.Instance.GetCommand(id, metadata).Configure<T>(allowNull);
            command = command.Add(new DelegateCommandExecutor<T>(execute, canExecute, allowNull));
            return command.Add(synchronized ? null : new SingleExecutionCommandDecorator());
        }
    }
}
