namespace VelvoTix.Api.Interfaces;

/// <summary>
/// Marks a request whose response can be checked before it is used.
/// </summary>
public interface IValidatableResponseApiRequest<TRequest, TResponse>
{
}
