using VelvoTix.App;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// Moves the application to state and tells its components.
    /// </summary>
    public static void OnLifecycleChanged(this IDordelixApplication application, ApplicationLifecycleState state, object? stateObject = null,
        IReadOnlyMetadataContext? metadata = null) =>
        application.TryInvoke<IDordelixApplication, OnLifecycleChangedRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication>, Unit>(
            new OnLifecycleChangedRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication>(application, state, stateObject), metadata);

    /// <summary>
    /// Starts the application: Initializing, then Initialized.
    /// </summary>
    public static void Initialize(this IDordelixApplication application, object? state = null, IReadOnlyMetadataContext? metadata = null)
    {
        application.OnLifecycleChanged(ApplicationLifecycleState.Initializing, state, metadata);
        application.OnLifecycleChanged(ApplicationLifecycleState.Initialized, state, metadata);
    }

    public static EnumFlags<ApplicationLifecycleState> GetLifecycleState(this IDordelixApplication application, IReadOnlyMetadataContext? metadata = null) =>
        application.TryInvoke<IDordelixApplication, LifecycleStateRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication>, EnumFlags<ApplicationLifecycleState>>(
            new LifecycleStateRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication>(application), metadata);

    public static bool IsInState(this IDordelixApplication application, EnumFlags<ApplicationLifecycleState> state, IReadOnlyMetadataContext? metadata = null) =>
        application.GetLifecycleState(metadata).HasFlag(state);

    /// <summary>
    /// Ends once the application holds every flag of state.
    /// </summary>
    public static Task WaitStateAsync(this IDordelixApplication application, EnumFlags<ApplicationLifecycleState> state, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
    {
        var tracker = application.TryGetComponent<ApplicationLifecycleTracker>(metadata);
        if (tracker == null)
        {
            tracker = new ApplicationLifecycleTracker();
            application.Components.TryAdd(tracker, metadata);
            tracker = application.TryGetComponent<ApplicationLifecycleTracker>(metadata)!;
        }

        return tracker.WaitAsync(state, cancellationToken);
    }

    public static Task WaitStateAsync(this IDordelixApplication application, IDordelixApplication target, ApplicationLifecycleState state,
        IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
        target.WaitStateAsync(state, metadata, cancellationToken);
}
