/*
 * A shared request that carries no data; the private constructor keeps Instance as the only
 * object.
 */
using VelvoTix.Api.Interfaces;

internal sealed class EmptyRequest : IApiRequestBase, IAddressRequest2
{
    public static readonly EmptyRequest Instance = new();

    private EmptyRequest()
    {
    }
}
