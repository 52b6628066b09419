using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Components.Interfaces;

/// <summary>
/// One instance is registered both on the application and on the IBindingManager service
/// (AppConfigurationExtensions.ConfigureBindings).
/// </summary>
internal sealed class BindingManagerComponent : IComponent<IDordelixApplication>, IComponent<IBindingManager>
{
}
