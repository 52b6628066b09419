/*
 * A request asking whether a command is executing, optionally limited to the current context. Both
 * variants are cached singletons.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.Commands.Api;

public class IsExecutingCommandRequest : IBoolApiRequest<ICompositeCommand, IsExecutingCommandRequest>, IValidResponseAwareApiRequest<IsExecutingCommandRequest, bool?>
{
    public static readonly IsExecutingCommandRequest Instance = new(false);
    public static readonly IsExecutingCommandRequest InstanceOnCurrentContext = new(true);

    public readonly bool IsOnCurrentContext;

    protected IsExecutingCommandRequest(bool isOnCurrentContext)
    {
        IsOnCurrentContext = isOnCurrentContext;
    }

    public static IsExecutingCommandRequest IsExecuting() => Instance;

    /// <summary>
    /// Returns one of the two shared instances, so no new object is allocated.
    /// </summary>
    public static IsExecutingCommandRequest IsExecuting(bool isOnCurrentContext) => isOnCurrentContext ? InstanceOnCurrentContext : Instance;
}
