/*
 * A stateless async request that waits for a command's execution to finish. Callers use the shared
 * Instance.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.Commands.Api;

public class WaitExecutionCommandRequest : IVoidAsyncApiRequest<ICompositeCommand, WaitExecutionCommandRequest>, ISupportReverseInvokeApiRequest<WaitExecutionCommandRequest>
{
    public static readonly WaitExecutionCommandRequest Instance = new();

    protected WaitExecutionCommandRequest()
    {
    }
}
