using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.Commands.Api;

/// <summary>
/// Cancels the command's running executions. Stateless, shared through Instance.
/// </summary>
public class CancelCommandRequest : IVoidApiRequest<ICompositeCommand, CancelCommandRequest>, ISupportReverseInvokeApiRequest<CancelCommandRequest>
{
    public static readonly CancelCommandRequest Instance = new();

    protected CancelCommandRequest()
    {
    }
}
