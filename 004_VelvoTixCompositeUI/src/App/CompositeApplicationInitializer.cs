/*
 * Holds section API requests back until the application has initialized, and can show a splash
 * section in the meantime. TryInvoke sends section-enumeration requests to GetSections, and
 * section requests with value-type responses to a shared initialization wait. OnInitialized
 * completes the waiters queued on that wait. Both paths remove this component from the application
 * once initialization ends, and _lock guards the waiter list.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.App;

public sealed partial class CompositeApplicationInitializer : IApiProviderComponent<IDordelixApplication>, ISupportRequestComponent<IDordelixApplication>, ISectionApiRequestHandler,
    ISingleAttachableComponent<IDordelixApplication>, IHasPriority, IHasDynamicCodeLinkerInfo
{
    /// <summary>
    /// Splash factory, called under the instance lock only while no splash exists, so a null result
    /// lets a later GetSections call try again.
    /// </summary>
    private readonly Func<object?>? _getSplashScreen;
    private readonly Lock _lock = new();

    /// <summary>
    /// Shared wait for initialization, created by the first HandleGeneric call and reused by later
    /// ones.
    /// </summary>
    private Task? _initializationTask;
    /// <summary>
    /// Pending waiters. The list starts initialized and OnInitialized resets it to default, after
    /// which callers receive _initializationTask itself instead of a new waiter.
    /// </summary>
    private ListSlim<TaskCompletionSource> _tasks = new(4);
    private IHasVisibility? _splashScreen;

    public CompositeApplicationInitializer(Func<object?>? getSplashScreen = null) => _getSplashScreen = getSplashScreen;

    public int Priority { get; } = 1073741833;

    public IDordelixApplication? Owner { get; set; }

    public TResponse TryInvoke<TRequest, TResponse>(TRequest request, IDordelixApplication application, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
        where TRequest : IApiRequestBase<IDordelixApplication, TRequest, TResponse>
    {
        // Section enumeration requests are recognised by their async-enumerator response type and
        // served by GetSections.
        if (typeof(TResponse) == typeof(IAsyncEnumerator<object?>) && request is GetSectionsRequestBase sectionsRequest)
            return (TResponse)GetSections(application, sectionsRequest.Shell, metadata, cancellationToken);

        // Value-type responses of section requests go back through the request, with this instance
        // as its handler.
        if (typeof(TResponse).IsValueType && typeof(ISectionApiRequest).IsAssignableFrom(typeof(TRequest)))
            return ((ISectionApiRequest)request).TryInvoke<TResponse>(this, application, metadata, cancellationToken);

        return default!;
    }

    public ValueTask<Optional<TResult>> HandleGeneric<TResult>(ISectionApiRequest request, IDordelixApplication application, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var task = WaitInitializationAsync(application, metadata, cancellationToken);
        // Until initialization completes, the caller gets a continuation that yields an empty
        // Optional once the wait ends in any state.
        if (!task.IsCompletedSuccessfully)
            return task.ContinueWith(_ => default(Optional<TResult>), cancellationToken, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default)
                       .AsValueTask()!;

        return new ValueTask<Optional<TResult>>();
    }

    public bool IsRequestSupported(IDordelixApplication owner, ComponentDescriptor descriptor) =>
        typeof(ISectionApiRequest).IsAssignableFrom(descriptor.RequestType) || typeof(GetSectionsRequestBase).IsAssignableFrom(descriptor.RequestType);

    private Task WaitInitializationAsync(IDordelixApplication application, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        _initializationTask ??= WaitInitializationAsync(application);
        using (_lock.EnterScope())
        {
            if (_tasks.IsInitialized)
            {
                var tcs = new TaskCompletionSource();
                // Cancelling the token cancels only this caller's waiter, not the shared
                // initialization.
                cancellationToken.Register(o => ((TaskCompletionSource)o!).TrySetCanceled(), tcs);
                _tasks.Add(tcs);
                return tcs.Task;
            }

            return _initializationTask.IsCompleted
                ? _initializationTask
                : _initializationTask.WaitAsync(cancellationToken);
        }
    }

    /// <summary>
    /// Failures are caught and passed to OnInitialized, so queued waiters fault instead of waiting
    /// forever.
    /// </summary>
    private async Task WaitInitializationAsync(IDordelixApplication application)
    {
        try
        {
            await application.EnsureAppInitializedAsync().ConfigureAwait(false);
            await IDordelixService<IDordelixApplication>.Instance
                .WaitStateAsync(ApplicationLifecycleState.NavigationInitialized)
                .ConfigureAwait(false);
            OnInitialized(application, null);
        }
        catch (Exception e)
        {
            OnInitialized(application, e);
        }
    }

    private void OnInitialized(IDordelixApplication application, Exception? exception)
    {
        var tasks = default(PooledItemOrList<TaskCompletionSource>);
        try
        {
            // Waiters are copied and the list is cleared under the lock, then completed outside
            // it, so their continuations never run while the lock is held.
            using (_lock.EnterScope())
            {
                if (!_tasks.IsInitialized)
                    return;

                tasks = new PooledItemOrList<TaskCompletionSource>(_tasks.ReadOnlySpan);
                _tasks = default;
            }

            foreach (var taskCompletionSource in tasks.ReadOnlySpan)
            {
                if (exception == null)
                    taskCompletionSource.TrySetResult();
                else
                    taskCompletionSource.TrySetException(exception);
            }
        }
        finally
        {
            // The finally block also runs when the list was already drained, so the component is
            // removed after every completion.
            tasks.Dispose();
            application.RemoveComponent(this);
        }
    }

    /// <summary>
    /// Yields the splash section first when the application is still initializing, then waits,
    /// detaches this component and takes the splash away.
    /// </summary>
    private async IAsyncEnumerator<object?> GetSections(IDordelixApplication application, ISectionShell shell, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var initializationTask = application.EnsureAppInitializedAsync(metadata, cancellationToken);
        if (!initializationTask.IsCompleted && _getSplashScreen != null)
        {
            if (_splashScreen == null)
            {
                lock (this)
                {
                    if (_splashScreen == null)
                    {
                        var tmp = _getSplashScreen();
                        if (tmp != null)
                        {
                            // Objects without their own visibility are wrapped so they can be
                            // shown and hidden.
                            _splashScreen = tmp as IHasVisibility ?? new VisibilitySectionWrapper(tmp);
                            _splashScreen.Visibility = SectionVisibility.Visible;
                        }
                    }
                }
            }

            if (_splashScreen != null)
                yield return _splashScreen;
        }

        await initializationTask.WaitAsync(cancellationToken).ConfigureAwait(false);
        application.RemoveComponent(this);
        if (_splashScreen == null)
            yield break;

        // Only auto-detaching splashes are removed from the shell, and the rest, along with any
        // the shell does not remove, are hidden instead.
        if (_splashScreen is ISplashScreenSection { IsAutoDetach: false } || shell.Shell?.RemoveSection(_splashScreen) != true)
            _splashScreen.Visibility = SectionVisibility.Hidden;
    }
}
