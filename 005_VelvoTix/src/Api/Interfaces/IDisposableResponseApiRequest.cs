namespace VelvoTix.Api.Interfaces;

/// <summary>
/// Marks a request whose response the caller disposes.
/// </summary>
public interface IDisposableResponseApiRequest<T, TRequest, TResponse> where T : class
{
}
