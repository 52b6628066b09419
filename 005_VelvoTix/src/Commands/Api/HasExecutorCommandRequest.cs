/*
 * A stateless request asking whether a command has an executor. Outside code uses the shared
 * Instance because the constructor is protected.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.Commands.Api;

public class HasExecutorCommandRequest : IBoolApiRequest<ICompositeCommand, HasExecutorCommandRequest>, IValidResponseAwareApiRequest<HasExecutorCommandRequest, bool?>
{
    public static readonly HasExecutorCommandRequest Instance = new();

    protected HasExecutorCommandRequest()
    {
    }
}
