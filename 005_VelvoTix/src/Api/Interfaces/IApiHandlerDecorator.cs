namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A handler that runs before the components after it and decides whether and how to call them
/// through Components.
/// </summary>
public interface IApiHandlerDecorator<T, TRequest, TResponse> : IApiHandlerComponent<T, TRequest, TResponse>
    where T : class, IApiProvider<T>
    where TRequest : IApiRequestBase<T, TRequest, TResponse>
{
    ApiProviderDecoratedComponents<T, TRequest, TResponse> Components { get; set; }
}
