namespace VelvoTix.Api.Interfaces;

/// <summary>
/// An asynchronous request answered with a ValueTask of TResponse.
/// </summary>
public interface IValueTaskAsyncApiRequestBase<T, TRequest, TResponse> : IAsyncApiRequestBase<T, TRequest, ValueTask<TResponse>>
    where T : class, IApiProvider<T>
    where TRequest : IValueTaskAsyncApiRequestBase<T, TRequest, TResponse>
{
}
