using VelvoTix;
using VelvoTix.App;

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
        configuration.Application.Initialize();
    }
}
