/*
 * Wraps execution of a composite command so that a failure becomes an application error that can
 * be retried. Before each run, if the command has single-execution handlers, an earlier error
 * filed under this decorator's action id is cancelled. A thrown exception goes to OnAppErrorAsync
 * with a retry handler. On retry, that handler cancels the error and reruns the same request
 * against the command that is then the owner.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.App;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Commands
{
    /// <summary>
    /// Single-attachable, so its command becomes its Owner when it is added: a retry reruns that
    /// command.
    /// </summary>
    public sealed class AppActionInvokerCommandDecorator
        : IApiHandlerDecorator<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>, ISingleAttachableComponent<ICompositeCommand>
    {
        /// <summary>
        /// This is built from "a" plus Default.NextCounter(), and is used to cancel this
        /// decorator's earlier error by id before a new run.
        /// </summary>
        public readonly string ActionId = "a" + Default.NextCounter().ToString();

        public ApiProviderDecoratedComponents<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>> Components { get; set; }

        public ICompositeCommand? Owner { get; set; }

        public int Priority { get; } = 1073741723;

        public ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            ExecuteAsync(request, owner, null, metadata, cancellationToken);

        private async ValueTask<bool?> ExecuteAsync(ExecuteCommandRequest request, ICompositeCommand command, RetryImpl? retryHandler, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var handlers = command.GetComponents<ISingleExecutionCommandHandler>();
            // Only commands with single-execution handlers get an action id. For other commands,
            // errors are filed without one and nothing is cancelled up front.
            var action = handlers.Count == 0 ? null : ActionId;
            // Errors are attributed to the command the provider stored as the request's owner when
            // one is set, otherwise to this decorator.
            var source = command.MetadataOptional.Get(CompositeUIMetadata.ActionInvokerSourceCommand) ?? this;
            try
            {
                if (action != null)
                {
                    IDordelixService<IDordelixApplication>.Instance.OnCancelAppErrorById(source, action, null);
                }

                var result = await Components.TryInvoke(request, command, metadata, cancellationToken).ConfigureAwait(false);
                // A rerun started from a retry reports true whatever the inner result is, while a
                // first run passes the inner result through.
                return retryHandler == null ? result : true;
            }
            catch (Exception e)
            {
                // The first failure creates a RetryImpl, and a failure during a retry reuses the
                // handler already in play.
                await IDordelixService<IDordelixApplication>.Instance.OnAppErrorAsync(source, e, action, retryHandler ?? new RetryImpl(request, this), metadata, cancellationToken).ConfigureAwait(false);
                return false;
            }
        }

        private sealed class RetryImpl(ExecuteCommandRequest request, AppActionInvokerCommandDecorator decorator) : IAppErrorRetryHandler
        {
            public object? Source => decorator.Owner;

            public ValueTask<bool?> RetryAsync(IAppErrorInfo info, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
            {
                // Owner is read at retry time. If it is null, or the application refuses to cancel
                // the error, the default ValueTask is returned, which yields null.
                var command = decorator.Owner;
                if (command != null && IDordelixService<IDordelixApplication>.Instance.OnCancelAppError(info, metadata))
                    return decorator.ExecuteAsync(request, command, this, metadata, cancellationToken);
                return default;
            }
        }
    }
}
