using VelvoTix.Common.Enums;

namespace VelvoTix.Views.Enums;

/// <summary>
/// The states a view passes through; platforms add their own states by deriving from it.
/// </summary>
public class ViewLifecycleState : LifecycleStateFlagsEnumBase<ViewLifecycleState>
{
    public static readonly ViewLifecycleState Initializing;
    public static readonly ViewLifecycleState Clearing;

    static ViewLifecycleState()
    {
        Initializing = new ViewLifecycleState(NextFlag(), nameof(Initializing));
        Clearing = new ViewLifecycleState(NextFlag(), nameof(Clearing));
    }

    public ViewLifecycleState(long value, string? name = null, bool register = true) : base(value, name, register)
    {
    }
}
