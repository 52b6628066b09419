using VelvoTix.App.Interfaces;
using VelvoTix.Components.Interfaces;

/// <summary>
/// The process-wide state component: GetInstance always returns the same object, which
/// AppConfigurationExtensions.ConfigureData adds to the application and to CommandHost.
/// </summary>
internal sealed class SharedStateComponent : IComponent<IDordelixApplication>, IComponent<CommandHost>
{
    private static readonly SharedStateComponent Instance = new();

    private SharedStateComponent()
    {
    }

    public static SharedStateComponent GetInstance() => Instance;
}
