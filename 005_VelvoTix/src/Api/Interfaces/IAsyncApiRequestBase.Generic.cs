namespace VelvoTix.Api.Interfaces;

public interface IAsyncApiRequestBase<T, TRequest, TResponse> : IApiRequestBase<T, TRequest, TResponse>, IAsyncApiRequestBase
    where T : class, IApiProvider<T>
    where TRequest : IAsyncApiRequestBase<T, TRequest, TResponse>
{
}
