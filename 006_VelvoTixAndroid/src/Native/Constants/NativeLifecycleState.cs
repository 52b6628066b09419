namespace VelvoTix.Android.Native.Constants;

/// <summary>
/// The lifecycle states the Java side reports to the lifecycle dispatcher for an activity, a
/// fragment or a dialog (INativeLifecycleDispatcher.OnLifecycleChanged).
/// </summary>
public static class NativeLifecycleState
{
    public const int Created = 1;
    public const int Resumed = 2;
    public const int Destroyed = 3;
}
