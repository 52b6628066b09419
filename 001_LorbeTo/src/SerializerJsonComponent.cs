using VelvoTix.Components.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// JSON serializer component of the ISerializer service;
/// AppConfigurationExtensions.ConfigureSerializers
/// registers it ahead of the binary one.
/// </summary>
internal sealed class SerializerJsonComponent : IComponent<ISerializer>
{
}
