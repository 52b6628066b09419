using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Serialization.Interfaces;

/// <summary>
/// Turns objects into bytes and back through its components.
/// </summary>
public interface ISerializer : IApiProvider<ISerializer>, IComponentOwner<ISerializer>
{
}
