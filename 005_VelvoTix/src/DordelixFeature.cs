namespace VelvoTix;

/// <summary>
/// Switches of the framework that the build decides.
/// </summary>
public static class DordelixFeature
{
#if DEBUG
    public static bool IsDebug => true;
#else
    public static bool IsDebug => false;
#endif
}
