namespace VelvoTix.Api.Interfaces;

public interface ICleanableResponseApiRequest<TRequest, TResponse> : ICleanableResponseApiRequestBase<TRequest, TResponse>
{
}
