namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A request that names the answer that ends it: once a component gives ValidResponse, the others
/// are not asked.
/// </summary>
public interface IValidResponseAwareApiRequest<TRequest, TResponse>
{
    static virtual TResponse ValidResponse => default!;
}
