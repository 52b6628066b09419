/*
 * A stateless request asking whether a command is executing recursively. Callers use the shared
 * Instance, because the constructor is protected.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.Commands.Api;

public class IsExecutingRecursivelyCommandRequest : IBoolApiRequest<ICompositeCommand, IsExecutingRecursivelyCommandRequest>, IValidResponseAwareApiRequest<IsExecutingRecursivelyCommandRequest, bool?>
{
    public static readonly IsExecutingRecursivelyCommandRequest Instance = new();

    protected IsExecutingRecursivelyCommandRequest()
    {
    }
}
