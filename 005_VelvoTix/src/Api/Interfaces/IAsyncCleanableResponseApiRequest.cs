namespace VelvoTix.Api.Interfaces;

public interface IAsyncCleanableResponseApiRequest<TRequest, TResponse> : ICleanableResponseApiRequestBase<TRequest, TResponse>
{
}
