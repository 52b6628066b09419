using VelvoTix.Api.Interfaces;

/// <summary>
/// A request of provider T that carries an inner request and is answered with a TResult.
/// </summary>
internal sealed class ContextRequest<T, TRequest, TResult> : IAsyncApiRequest<T, ContextRequest<T, TRequest, TResult>, TResult>
    where T : class, IApiProvider<T>
{
    public ContextRequest(TRequest request)
    {
        Request = request;
    }

    public TRequest Request { get; }
}
