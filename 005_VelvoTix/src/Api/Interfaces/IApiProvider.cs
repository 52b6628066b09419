using VelvoTix.Components.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// An owner whose requests are answered by its components.
/// </summary>
public interface IApiProvider<out T> : IComponentOwner<T> where T : class, IApiProvider<T>
{
}
