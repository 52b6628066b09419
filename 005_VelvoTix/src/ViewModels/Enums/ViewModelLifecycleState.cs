/*
 * Defines twelve view model lifecycle states as static instances built in the static constructor.
 * Each gets its value from NextFlag() in assignment order, so reordering the lines changes the
 * values.
 */
using VelvoTix.Common.Enums;

namespace VelvoTix.ViewModels.Enums;

public class ViewModelLifecycleState : LifecycleStateFlagsEnumBase<ViewModelLifecycleState>
{
    public static readonly ViewModelLifecycleState Created;
    public static readonly ViewModelLifecycleState Initializing;
    public static readonly ViewModelLifecycleState Initialized;
    public static readonly ViewModelLifecycleState Disposing;
    public static readonly ViewModelLifecycleState Disposed;
    public static readonly ViewModelLifecycleState Finalized;
    public static readonly ViewModelLifecycleState Preserving;
    public static readonly ViewModelLifecycleState Preserved;
    public static readonly ViewModelLifecycleState Restoring;
    public static readonly ViewModelLifecycleState Restored;
    public static readonly ViewModelLifecycleState ViewInitializing;
    public static readonly ViewModelLifecycleState ViewInitialized;

    static ViewModelLifecycleState()
    {
        Created = new ViewModelLifecycleState(NextFlag(), nameof(Created));
        Initializing = new ViewModelLifecycleState(NextFlag(), nameof(Initializing));
        // A finished state names its in-progress state in RemoveFlags, for example Initialized
        // pairs with Initializing, as do Disposed, Preserved, Restored and ViewInitialized. The
        // in-progress field must already be assigned on an earlier line, or RemoveFlags would
        // receive null.
        Initialized = new ViewModelLifecycleState(NextFlag(), nameof(Initialized)) { RemoveFlags = Initializing };
        Disposing = new ViewModelLifecycleState(NextFlag(), nameof(Disposing));
        Disposed = new ViewModelLifecycleState(NextFlag(), nameof(Disposed)) { RemoveFlags = Disposing };
        // Finalized is created with no RemoveFlags, unlike the other completed states.
        Finalized = new ViewModelLifecycleState(NextFlag(), nameof(Finalized));
        Preserving = new ViewModelLifecycleState(NextFlag(), nameof(Preserving));
        Preserved = new ViewModelLifecycleState(NextFlag(), nameof(Preserved)) { RemoveFlags = Preserving };
        Restoring = new ViewModelLifecycleState(NextFlag(), nameof(Restoring));
        Restored = new ViewModelLifecycleState(NextFlag(), nameof(Restored)) { RemoveFlags = Restoring };
        ViewInitializing = new ViewModelLifecycleState(NextFlag(), nameof(ViewInitializing));
        ViewInitialized = new ViewModelLifecycleState(NextFlag(), nameof(ViewInitialized)) { RemoveFlags = ViewInitializing };
    }

    /// <summary>
    /// Passes value, name and register straight to the base; register defaults to true.
    /// </summary>
    public ViewModelLifecycleState(long value, string? name = null, bool register = true) : base(value, name, register)
    {
    }
}
