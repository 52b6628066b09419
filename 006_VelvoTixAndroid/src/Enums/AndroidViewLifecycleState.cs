using VelvoTix.Views.Enums;

namespace VelvoTix.Android.Enums;

/// <summary>
/// The view states Android adds to the framework's own.
/// </summary>
public class AndroidViewLifecycleState : ViewLifecycleState
{
    public static readonly AndroidViewLifecycleState Resumed = new(NextFlag(), nameof(Resumed));

    public AndroidViewLifecycleState(long value, string? name = null, bool register = true) : base(value, name, register)
    {
    }
}
