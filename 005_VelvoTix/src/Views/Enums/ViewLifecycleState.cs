using VelvoTix.Common.Enums;

namespace VelvoTix.Views.Enums;

/// <summary>
/// The states a view passes through; platforms add their own states by deriving from it.
/// </summary>
public class ViewLifecycleState : LifecycleStateFlagsEnumBase<ViewLifecycleState>
{
    public static readonly ViewLifecycleState Initializing;
    public static readonly ViewLifecycleState Clearing;
    public static readonly ViewLifecycleState Closed;

    static ViewLifecycleState()
    {
        Initializing = new ViewLifecycleState(NextFlag(), nameof(Initializing));
        Clearing = new ViewLifecycleState(NextFlag(), nameof(Clearing));
        // The platform view went away (an activity finished, a dialog dismissed).
        Closed = new ViewLifecycleState(NextFlag(), nameof(Closed));
    }

    public ViewLifecycleState(long value, string? name = null, bool register = true) : base(value, name, register)
    {
    }
}
