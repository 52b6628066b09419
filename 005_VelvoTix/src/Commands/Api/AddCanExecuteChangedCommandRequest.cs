using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.Commands.Api;

/// <summary>
/// Adds a can-execute change handler; the handler must not be null.
/// </summary>
public readonly struct AddCanExecuteChangedCommandRequest : IVoidApiRequest<ICompositeCommand, AddCanExecuteChangedCommandRequest>,
    ISupportReverseInvokeApiRequest<AddCanExecuteChangedCommandRequest>
{
    public AddCanExecuteChangedCommandRequest(EventHandler handler)
    {
        Should.NotBeNull(handler, nameof(handler));
        Handler = handler;
    }

    public readonly EventHandler Handler;
}
