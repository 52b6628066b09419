/*
 * A stateless request telling a command that its executing state changed. The protected
 * constructor steers callers to Instance.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Commands.Api;

public class IsExecutingChangedCommandRequest : IVoidApiRequest<ICompositeCommand, IsExecutingChangedCommandRequest>,
    ISupportReverseInvokeApiRequest<IsExecutingChangedCommandRequest>
{
    public static readonly IsExecutingChangedCommandRequest Instance = new();

    protected IsExecutingChangedCommandRequest()
    {
    }
}
