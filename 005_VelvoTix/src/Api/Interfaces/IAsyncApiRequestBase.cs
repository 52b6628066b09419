namespace VelvoTix.Api.Interfaces;

public interface IAsyncApiRequestBase : IApiRequestBase
{
}
