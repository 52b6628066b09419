using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Constants;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.App;

/// <summary>
/// Keeps the lifecycle state of the application: each change is applied to the state before the
/// other components hear of it, and those waiting for a state are woken once it is reached.
/// </summary>
public sealed class ApplicationLifecycleTracker : IHasPriority,
    IApiHandlerComponent<IDordelixApplication, OnLifecycleChangedRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication>, Unit>,
    IApiHandlerComponent<IDordelixApplication, LifecycleStateRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication>, EnumFlags<ApplicationLifecycleState>>
{
    private readonly List<(EnumFlags<ApplicationLifecycleState> State, TaskCompletionSource Source)> _waiters = new();
    private EnumFlags<ApplicationLifecycleState> _state;

    public int Priority => ComponentPriority.Max;

    public EnumFlags<ApplicationLifecycleState> State => _state;

    public Unit TryInvoke(OnLifecycleChangedRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication> request, IDordelixApplication owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        List<TaskCompletionSource>? reached = null;
        lock (_waiters)
        {
            _state = request.LifecycleState.GetState(_state, metadata.DefaultIfNull());
            for (var i = _waiters.Count - 1; i >= 0; i--)
            {
                if (!_state.HasFlag(_waiters[i].State))
                    continue;
                (reached ??= new List<TaskCompletionSource>()).Add(_waiters[i].Source);
                _waiters.RemoveAt(i);
            }
        }

        if (reached != null)
        {
            foreach (var source in reached)
                source.TrySetResult();
        }

        return default;
    }

    public EnumFlags<ApplicationLifecycleState> TryInvoke(LifecycleStateRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication> request,
        IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => _state;

    /// <summary>
    /// Ends once the application holds every flag of state.
    /// </summary>
    public Task WaitAsync(EnumFlags<ApplicationLifecycleState> state, CancellationToken cancellationToken)
    {
        TaskCompletionSource source;
        lock (_waiters)
        {
            if (_state.HasFlag(state))
                return Task.CompletedTask;
            source = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            _waiters.Add((state, source));
        }

        return cancellationToken.CanBeCanceled ? source.Task.WaitAsync(cancellationToken) : source.Task;
    }
}
