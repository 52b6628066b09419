namespace VelvoTix.Api.Interfaces;

public interface IApiProviderComponent
{
}
