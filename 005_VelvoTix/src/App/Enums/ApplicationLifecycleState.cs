using VelvoTix.Common.Enums;

namespace VelvoTix.App.Enums;

/// <summary>
/// The states an application goes through; Initialized stays set while it is activated and
/// deactivated.
/// </summary>
public class ApplicationLifecycleState : LifecycleStateFlagsEnumBase<ApplicationLifecycleState>
{
    public static readonly ApplicationLifecycleState Initializing;
    public static readonly ApplicationLifecycleState Initialized;
    public static readonly ApplicationLifecycleState NavigationInitialized;
    public static readonly ApplicationLifecycleState Activating;
    public static readonly ApplicationLifecycleState Activated;
    public static readonly ApplicationLifecycleState Deactivating;
    public static readonly ApplicationLifecycleState Deactivated;

    static ApplicationLifecycleState()
    {
        Initializing = new ApplicationLifecycleState(NextFlag(), nameof(Initializing));
        Initialized = new ApplicationLifecycleState(NextFlag(), nameof(Initialized)) { RemoveFlags = Initializing };
        NavigationInitialized = new ApplicationLifecycleState(NextFlag(), nameof(NavigationInitialized));
        Activating = new ApplicationLifecycleState(NextFlag(), nameof(Activating));
        Deactivating = new ApplicationLifecycleState(NextFlag(), nameof(Deactivating));
        Activated = new ApplicationLifecycleState(NextFlag(), nameof(Activated));
        Deactivated = new ApplicationLifecycleState(NextFlag(), nameof(Deactivated));
        // Activated and Deactivated end their in-progress partners and each other.
        Activated.RemoveFlags = Activating | Deactivated;
        Deactivated.RemoveFlags = Deactivating | Activated;
    }

    public ApplicationLifecycleState(long value, string? name = null, bool nameToLower = true) : base(value, name, nameToLower)
    {
    }
}
