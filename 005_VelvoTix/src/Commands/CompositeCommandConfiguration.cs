/*
 * Carries a command, the last component added to it and an AllowNull flag as an immutable value,
 * so factory calls can be chained. Add changes the shared command's component collection, but it
 * returns a new struct rather than changing this one.
 */
using JetBrains.Annotations;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.Commands
{
    public readonly struct CompositeCommandConfiguration<T> : ISupportDisposeCallback
    {
        public readonly bool AllowNull;
        public readonly ICompositeCommand Command;
        public readonly IComponent<ICompositeCommand>? LastComponent;

        public CompositeCommandConfiguration(ICompositeCommand command, IComponent<ICompositeCommand>? lastComponent, bool allowNull)
        {
            Should.NotBeNull(command, nameof(command));
            LastComponent = lastComponent;
            Command = command;
            AllowNull = allowNull;
        }

        object? ISupportDisposeCallback.Owner => Command;

        [MustDisposeResource]
        public ICompositeCommand ToCommand() => Command;

        [MustDisposeResource]
        public static implicit operator Disposable<ICompositeCommand>(CompositeCommandConfiguration<T> configuration) => configuration.ToCommand().ToDisposable();

        /// <summary>
        /// Converting to the object form always sets AllowNull to true.
        /// </summary>
        public static implicit operator CompositeCommandConfiguration<object>(CompositeCommandConfiguration<T> configuration) =>
            new(configuration.Command, configuration.LastComponent, true);

        /// <summary>
        /// A null component adds nothing and returns the same configuration, which lets callers
        /// pass optional components directly.
        /// </summary>
        public CompositeCommandConfiguration<T> Add(IComponent<ICompositeCommand>? component)
        {
            if (component == null)
                return this;
            Command.Components.Add(component);
            return WithComponent(component);
        }

        public CompositeCommandConfiguration<T> WithComponent(IComponent<ICompositeCommand>? component) => new(Command, component, AllowNull);
    }
}
