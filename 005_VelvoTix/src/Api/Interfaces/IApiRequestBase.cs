namespace VelvoTix.Api.Interfaces;

public interface IApiRequestBase
{
}
