using VelvoTix.Common.Enums;

namespace VelvoTix.Bindings.Enums;

/// <summary>
/// The states a binding passes through.
/// </summary>
public class BindingLifecycleState : LifecycleStateFlagsEnumBase<BindingLifecycleState>
{
    public static readonly BindingLifecycleState Initialized;
    public static readonly BindingLifecycleState Disposed;

    static BindingLifecycleState()
    {
        Initialized = new BindingLifecycleState(NextFlag(), nameof(Initialized));
        Disposed = new BindingLifecycleState(NextFlag(), nameof(Disposed));
    }

    public BindingLifecycleState(long value, string? name = null, bool register = true) : base(value, name, register)
    {
    }
}
