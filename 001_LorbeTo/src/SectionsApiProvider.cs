/*
 * The provider answers section requests for the application. Section list requests get one shared
 * section model, and the Details modal request yields that same model. Before a section API
 * request is answered, the app must reach Activated and any pending waiter must finish. On
 * activation, if geo tracking is enabled and the refresh interval has elapsed, the model is made
 * visible and a polling loop repeatedly shows the Details overlay and publishes until a publish
 * succeeds. Deactivation records the refresh time and cancels the loop's token.
 */
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;

internal sealed class SectionsApiProvider : ApiProviderComponentBase<IDordelixApplication>,
    IApiHandlerComponent<IDordelixApplication, OnLifecycleChangedRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication>, Unit>,
    ISectionApiRequestHandler
{
    #region Constructors

    public SectionsApiProvider()
    {
        // Later lifecycle handling and polling change this one instance, which is what both the
        // enumerator and the modal handler hand out.
        _emptySection = new SectionModel { Visibility = true };
        // The enumerator is built once over the single model and returned for each unsuppressed
        // section list request.
        _enumerator = SynchronousAsyncEnumerable<object>.GetEnumerator(_emptySection);
        Priority = 1073740823;
    }

    #endregion

    #region Properties

    private CancellationTokenSource? _tokenSource;
    private readonly SectionModel _emptySection;
    private readonly IAsyncEnumerator<object> _enumerator;
    /// <summary>
    /// This stays set while polling is pending, and HandleAsync awaits it. It is completed with
    /// null and cleared when a publish succeeds or activation finds no change.
    /// </summary>
    private TaskCompletionSource<object?>? _waiter;
    /// <summary>
    /// This is set on the first Activating event so that HandleAsync only starts activation
    /// handling itself if that event has not yet run.
    /// </summary>
    private bool _activationRequested;

    #endregion

    #region Methods

    public async IAsyncEnumerator<object> TryInvoke(GetSectionsRequest<ModalSection> request, IDordelixApplication target,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Any other modal section yields an empty sequence.
        if (request.Request == ModalSection.Details)
            yield return _emptySection;
    }

    /// <summary>
    /// The result of HandleAsync is discarded, and an empty Optional is returned once the app is
    /// activated and any waiter has completed.
    /// </summary>
    public ValueTask<Optional<TResult>> HandleGeneric<TResult>(ISectionApiRequest request, IDordelixApplication target, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        HandleAsync(target, cancellationToken).ContinueWith(_ => new Optional<TResult>(), cancellationToken,
            TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Current).AsValueTask();

    protected override TResponse? TryInvokeInternal<TRequest, TResponse>(TRequest request, IDordelixApplication composite, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where TResponse : default =>
        request switch
        {
            // This arm must come before the general GetSectionsRequestBase arm, or suppressed
            // presentations would receive the enumerator.
            GetSectionsRequestBase { RequestRaw: ISectionPresentation { IsSuppressed: true } } _ => default!,
            GetSectionsRequestBase => (TResponse)_enumerator,
            ISectionPresentation { IsSuppressed: true } => default!,
            _ => ((ISectionApiRequest)request).TryInvoke<TResponse>(this, composite, metadata, cancellationToken)
        };

    protected override bool IsRequestSupported(IDordelixApplication composite, ComponentDescriptor descriptor) =>
        typeof(ISectionApiRequest).IsAssignableFrom(descriptor.RequestType)
        || typeof(GetSectionsRequestBase).IsAssignableFrom(descriptor.RequestType);

    private static async ValueTask<bool> HasGeoTrackingChangedAsync(IDordelixApplication dordelixApplication)
    {
        // Metadata is read only after the app reaches Initialized.
        await dordelixApplication.WaitStateAsync(dordelixApplication, ApplicationLifecycleState.Initialized).ConfigureAwait(false);
        if (!dordelixApplication.Metadata.Get(AppMetadataKeys.IsGeoTrackingEnabled))
            return false;

        // When no change type is stored, UpdateOnExit is used.
        var changeType = dordelixApplication.Metadata.Get(AppMetadataKeys.LocationChangeType, DeactivationMode.UpdateOnExit);
        if (changeType == DeactivationMode.None)
            return false;

        var lastUpdate = dordelixApplication.Metadata.Get(AppMetadataKeys.LocationLastRefresh, 0L);
        // For example, with a 60000 ms interval, a stored refresh of 0 gives a large elapsed time
        // and returns true. A refresh 30000 ms ago returns false.
        return TimeSpan.FromMilliseconds(ValueConverter.ToUnixTimeMilliseconds(DateTime.UtcNow) - lastUpdate, 0L).TotalMilliseconds >=
               changeType.GetIntervalMilliseconds();
    }

    private async Task HandleAsync(IDordelixApplication target, CancellationToken cancellationToken)
    {
        if (!_activationRequested)
            OnLifecycleChanged(target, ApplicationLifecycleState.Activating);

        // The waiter is copied to a local because the polling loop or lifecycle handler may clear
        // the field.
        await target.WaitStateAsync(ApplicationLifecycleState.Activated, null, cancellationToken).ConfigureAwait(false);
        var waiter = _waiter;
        if (waiter != null)
            await waiter.Task.ConfigureAwait(false);
    }

    Unit IApiHandlerComponent<IDordelixApplication, OnLifecycleChangedRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication>, Unit>.TryInvoke(
        OnLifecycleChangedRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication> request, IDordelixApplication target,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        OnLifecycleChanged(target, request.LifecycleState);
        return default;
    }

    private async void OnLifecycleChanged(IDordelixApplication dordelixApplication, ApplicationLifecycleState lifecycle)
    {
        if (lifecycle == ApplicationLifecycleState.Deactivated)
        {
            // Visibility is read before the UpdateOnExit reset below changes it.
            var isVisible = _emptySection.Visibility.IsVisible;
            var updateOnExit = dordelixApplication.Metadata.Get(AppMetadataKeys.LocationChangeType) == DeactivationMode.UpdateOnExit;
            if (updateOnExit)
                _emptySection.Visibility = true;
            // The refresh time is written only when the model was hidden. With UpdateOnExit it is
            // set to 0, so the next activation sees the interval as elapsed. Otherwise the current
            // time is stored.
            if (!isVisible)
                dordelixApplication.Metadata.Set(AppMetadataKeys.LocationLastRefresh, updateOnExit ? 0L : ValueConverter.ToUnixTimeMilliseconds(DateTime.UtcNow));
            // Cancelling this token stops the polling loop.
            _tokenSource?.Cancel();
            _tokenSource = null;
            return;
        }

        if (lifecycle != ApplicationLifecycleState.Activating)
            return;
        _activationRequested = true;
        if (await HasGeoTrackingChangedAsync(dordelixApplication))
        {
            _emptySection.Visibility = true;
            // The ??= operators keep an existing waiter and token, so a second Activating event
            // does not replace them.
            _waiter ??= new TaskCompletionSource<object?>();
            _tokenSource ??= new CancellationTokenSource();
            PollingLoop(dordelixApplication, _tokenSource.Token);
            return;
        }

        // No change means nothing needs polling, so the model is hidden and waiting section
        // requests are released.
        _emptySection.Visibility = false;
        _waiter?.TrySetResult(null);
        _waiter = null;
    }

    /// <summary>
    /// Each pass shows the Details overlay and disposes it when the pass ends. The loop exits only
    /// after a successful publish or an exception raised once the token is cancelled.
    /// </summary>
    private async void PollingLoop(IDordelixApplication dordelixApplication, CancellationToken cancellationToken)
    {
        while (true)
        {
            try
            {
                using var overlay = dordelixApplication.ShowOverlay(ModalSection.Details, NavigationMetadata.Animate.ToReadOnlyContext(false), cancellationToken);
                if (await ApiClient.PublishAsync(IDordelixService<ApiCallContext>.Instance, (ApiStatus2.RetryAccuracyFallback | ApiStatus2.PrecisionFallback),
                        null, cancellationToken).ConfigureAwait(false))
                {
                    // On success, the token is cancelled and the overlay is closed before the
                    // model is hidden and waiters are released.
                    _tokenSource?.Cancel();
                    _tokenSource = null;
                    overlay.Dispose();
                    _emptySection.Visibility = false;
                    _waiter?.TrySetResult(null);
                    _waiter = null;
                    break;
                }
            }
            catch (Exception e)
            {
                // The exception is reported, and the loop retries unless cancellation has been
                // requested.
                dordelixApplication.OnUnhandledException(e, UnhandledExceptionType.System);
                if (cancellationToken.IsCancellationRequested)
                    return;
            }
        }
    }

    #endregion
}
