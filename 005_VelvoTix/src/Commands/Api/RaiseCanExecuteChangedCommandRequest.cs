/*
 * A stateless request asking a command to raise its CanExecuteChanged notification. The protected
 * constructor leaves Instance as the shared value.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Commands.Api;

public class RaiseCanExecuteChangedCommandRequest : IVoidApiRequest<ICompositeCommand, RaiseCanExecuteChangedCommandRequest>,
    ISupportReverseInvokeApiRequest<RaiseCanExecuteChangedCommandRequest>
{
    public static readonly RaiseCanExecuteChangedCommandRequest Instance = new();

    protected RaiseCanExecuteChangedCommandRequest()
    {
    }
}
