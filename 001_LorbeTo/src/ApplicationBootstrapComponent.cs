using VelvoTix.Components.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Application component; AppConfigurationExtensions.ConfigureData adds it to the application.
/// </summary>
internal sealed class ApplicationBootstrapComponent : IComponent<IDordelixApplication>
{
}
