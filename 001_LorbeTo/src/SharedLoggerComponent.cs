using VelvoTix.App.Interfaces;
using VelvoTix.Components.Interfaces;

/// <summary>
/// One instance is shared by the application and ApiContext;
/// AppConfigurationExtensions.ConfigureData
/// adds the same object to both.
/// </summary>
internal sealed class SharedLoggerComponent : IComponent<IDordelixApplication>, IComponent<ApiContext>
{
}
