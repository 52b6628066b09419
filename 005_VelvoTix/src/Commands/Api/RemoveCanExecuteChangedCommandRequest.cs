/*
 * A request asking a command to unsubscribe one CanExecuteChanged handler, with reverse invocation
 * supported.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Commands.Api;

public readonly struct RemoveCanExecuteChangedCommandRequest : IVoidApiRequest<ICompositeCommand, RemoveCanExecuteChangedCommandRequest>,
    ISupportReverseInvokeApiRequest<RemoveCanExecuteChangedCommandRequest>
{
    public RemoveCanExecuteChangedCommandRequest(EventHandler handler)
    {
        // The constructor rejects a null handler, so instances it builds always carry one.
        Should.NotBeNull(handler, nameof(handler));
        Handler = handler;
    }

    public readonly EventHandler Handler;
}
