namespace VelvoTix.Api.Interfaces;

public interface IApiRequest<T, TRequest, TResponse> : IApiRequestBase<T, TRequest, TResponse>, ISupportInvokeAllApiRequest<TRequest>,
    ISupportReverseInvokeApiRequest<TRequest>, IValidatableResponseApiRequest<TRequest, TResponse>, ICleanableResponseApiRequest<TRequest, TResponse>,
    IDisposableResponseApiRequest<T, TRequest, TResponse>, IAsyncCleanableResponseApiRequest<TRequest, TResponse>
    where T : class, IApiProvider<T>
    where TRequest : IApiRequest<T, TRequest, TResponse>
{
}
