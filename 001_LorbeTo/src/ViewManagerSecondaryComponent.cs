using VelvoTix.Components.Interfaces;
using VelvoTix.Views.Interfaces;

/// <summary>
/// Component of the IViewManager service; AppConfigurationExtensions.ConfigureViewManager adds it
/// after
/// ViewApiHandler.
/// </summary>
internal sealed class ViewManagerSecondaryComponent : IComponent<IViewManager>
{
}
