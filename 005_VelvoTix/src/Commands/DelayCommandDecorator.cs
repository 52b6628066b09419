/*
 * Acts as an execute-pipeline decorator that waits before handing the request to the next
 * components. The delay comes either from a fixed value or from a callback with state. No wait
 * happens when metadata sets SuppressDelay, when the parameter is null and nulls are not allowed,
 * or when the delay works out to zero.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands
{
    public sealed class DelayCommandDecorator<TState> : IApiHandlerDecorator<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>
    {
        #region Fields

        /// <summary>
        /// Only one of _delay and _getDelay is set, depending on which constructor ran.
        /// </summary>
        private readonly int? _delay;
        private readonly Func<ICompositeCommand, ExecuteCommandRequest, TState, IReadOnlyMetadataContext?, CancellationToken, int>? _getDelay;

        private readonly bool _allowNull;

        private readonly TState? _state;

        #endregion

        #region Constructors

        public DelayCommandDecorator(int delay, bool allowNull, int priority = 1073741023)
        {
            _delay = delay;
            _allowNull = allowNull;
            Priority = priority;
        }

        public DelayCommandDecorator(Func<ICompositeCommand, ExecuteCommandRequest, TState, IReadOnlyMetadataContext?, CancellationToken, int> getDelay, TState? state,
            bool allowNull, int priority)
        {
            Should.NotBeNull(getDelay, nameof(getDelay));
            _getDelay = getDelay;
            _state = state;
            _allowNull = allowNull;
            Priority = priority;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Components and Owner are assigned from outside; TryInvoke expects Components to be set
        /// before any request arrives.
        /// </summary>
        public ApiProviderDecoratedComponents<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>> Components { get; set; }

        public int Priority { get; }

        public ICompositeCommand Owner { get; set; }

        #endregion

        #region Implementation of interfaces

        public ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand command, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            if (!metadata.Get(CommandMetadata.SuppressDelay) && (_allowNull || request.Parameter != null))
            {
                // The callback, when present, decides the delay. Otherwise the fixed value is
                // used, and 0 if that is absent too. For example, a decorator built with delay 300
                // and no callback gets 300 and takes the async path.
                var delay = _getDelay?.Invoke(command, request, _state!, metadata, cancellationToken) ?? _delay.GetValueOrDefault();
                // With a zero delay the request goes straight to the next components with no async
                // wait.
                if (delay != 0)
                    return ExecuteAsync(delay, request, command, metadata, cancellationToken);
            }

            return Components.TryInvoke(request, command, metadata, cancellationToken);
        }

        #endregion

        #region Methods

        private async ValueTask<bool?> ExecuteAsync(int delay, ExecuteCommandRequest request, ICompositeCommand command, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            // If the token is cancelled during the wait, Task.Delay throws and the next components
            // are never invoked.
            await Task.Delay(DelayAction.GetDelay(delay), cancellationToken).ConfigureAwait(false);
            return await Components.TryInvoke(request, command, metadata, cancellationToken).ConfigureAwait(false);
        }

        #endregion
    }
}
