namespace VelvoTix.Api.Interfaces;

public interface IAsyncApiRequest<T, TRequest, TResponse> : IValueTaskAsyncApiRequestBase<T, TRequest, TResponse>, ISupportInvokeAllApiRequest<TRequest>,
    ISupportReverseInvokeApiRequest<TRequest>, IValidatableResponseApiRequest<TRequest, TResponse>, IAsyncCleanableResponseApiRequest<TRequest, TResponse>
    where T : class, IApiProvider<T>
    where TRequest : IAsyncApiRequest<T, TRequest, TResponse>
{
}
