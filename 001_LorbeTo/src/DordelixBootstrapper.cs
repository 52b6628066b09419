using VelvoTix;
using VelvoTix.App;
using VelvoTix.Extensions;

/// <summary>
/// The start shared by the platform heads: each head's bootstrapper (002's NativeBootstrapper on
/// Android) passes on Flags and calls Initialize, which builds the application the way
/// AppConfigurationExtensions describes and starts it.
/// </summary>
public static class DordelixBootstrapper
{
    /// <summary>
    /// The native core's start flags; no optional native feature is switched on.
    /// </summary>
    public static int Flags => 0;

    public static void Initialize()
    {
        var configuration = DordelixApplicationConfiguration.Configure();
        if (DordelixFeature.IsDebug)
            configuration.ConfigureDebugLogging();
        configuration.ConfigureApplication();
        // Called as a static method: the application's own static Initialize (of its service
        // interface) hides the extension.
        DordelixExtensions.Initialize(configuration.Application);
    }
}
