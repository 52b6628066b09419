/*
 * Tracks, per navigation id, three awaitable signals (target shown, close started, target closed)
 * and hands their tasks out through the Wait requests. Navigating events create the signals,
 * navigated events complete them, and cancel or failure events cancel or fault them. The three
 * maps, the completed-id set and the running-call count are guarded by one lock, while tasks are
 * completed only after the lock is released. Show and close requests on the decorated provider are
 * wrapped so that signals are registered for each returned navigation result, unless that id
 * already finished during the call. A Wait request returns null when no signal is registered for
 * its id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Extensions;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation;

public sealed class NavigationCallbackManager : ApiProviderDecoratorBase<INavigationDispatcher>, IApiHandlerComponent<INavigationDispatcher, OnNavigatedRequest, Unit>,
    IApiHandlerComponent<INavigationDispatcher, OnNavigationCanceledRequest, Unit>, IApiHandlerComponent<INavigationDispatcher, OnNavigationFailedRequest, Unit>,
    IApiHandlerComponent<INavigationDispatcher, WaitCloseNavigationRequest, Task>, IApiHandlerComponent<INavigationDispatcher, WaitShowNavigationRequest, Task>,
    IApiHandlerComponent<INavigationDispatcher, WaitClosingNavigationRequest, Task>, IApiHandlerComponent<INavigationDispatcher, OnNavigatingAsyncRequest, ValueTask<bool?>>,
    IApiHandlerComponent<INavigationDispatcher, OnNavigatingRequest, Unit>, IHasDynamicCodeLinkerInfo
{
    #region Fields

    /// <summary>
    /// Ids whose navigation ended (closed, or failed or canceled while opening) while a wrapped
    /// request is running. UpdateCallbacks skips them so it never registers a signal that nothing
    /// would complete. Cleared when the last running request ends.
    /// </summary>
    private readonly HashSet<string> _completedIds;
    private readonly Lock _locker;

    /// <summary>
    /// Each map holds a TaskCompletionSource boxed as object, keyed by navigation id. An entry is
    /// removed when its task is completed, so a later Wait request for that id returns null.
    /// </summary>
    private DictionarySlim<string, object> _showCallbacks;
    private DictionarySlim<string, object> _closingCallbacks;
    private DictionarySlim<string, object> _closeCallbacks;
    /// <summary>
    /// Number of wrapped show or close requests currently inside TryInvokeNavigationRequest;
    /// overlapping calls share the completed-id set until this falls back to zero.
    /// </summary>
    private int _presentingCount;

    #endregion

    #region Constructors

    public NavigationCallbackManager(int priority = int.MaxValue - 11) : base(priority)
    {
        _locker = new Lock();
        _showCallbacks = new DictionarySlim<string, object>(3, null);
        _closingCallbacks = new DictionarySlim<string, object>(3, null);
        _closeCallbacks = new DictionarySlim<string, object>(3, null);
        _completedIds = new HashSet<string>();
    }

    #endregion

    #region Implementation of interfaces

    /// <summary>
    /// Only components that handle show requests are wrapped by this decorator.
    /// </summary>
    public override bool IsDecorable<TOwner, TComponent>(TOwner owner, ComponentDescriptor component, IReadOnlyMetadataContext? metadata) => component.RequestType.IsAssignableTo(typeof(IShowNavigationApiRequest));

    /// <summary>
    /// A finished close completes and drops all three signals and records the id. Any other mode
    /// only completes the show signal, leaving close pending. Example: id "a" opened, then closed,
    /// completes show on the first event, then closing and close on the second.
    /// </summary>
    public Unit TryInvoke(OnNavigatedRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var navigationId = request.NavigationContext.NavigationId;
        if (request.NavigationContext.NavigationMode.IsClose)
        {
            object? showTcs;
            object? closingTcs;
            object? closeTcs;
            // Signals are taken out under the lock and completed after it, since TrySetResult may
            // run awaiting continuations synchronously and they should not run while the lock is
            // held.
            using (_locker.EnterScope())
            {
                _completedIds.Add(navigationId);
                _showCallbacks.Remove(navigationId, out showTcs);
                _closingCallbacks.Remove(navigationId, out closingTcs);
                _closeCallbacks.Remove(navigationId, out closeTcs);
            }

            ((TaskCompletionSource?) showTcs)?.TrySetResult();
            ((TaskCompletionSource?) closingTcs)?.TrySetResult();
            ((TaskCompletionSource?) closeTcs)?.TrySetResult();
        }
        else
        {
            object? tcs;
            using (_locker.EnterScope())
                _showCallbacks.Remove(navigationId, out tcs);
            ((TaskCompletionSource?) tcs)?.TrySetResult();
        }

        return default;
    }

    /// <summary>
    /// Registers signals but never vetoes the navigation: the default ValueTask is already
    /// completed with a null result.
    /// </summary>
    public ValueTask<bool?> TryInvoke(OnNavigatingAsyncRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        OnNavigating(request.NavigationContext);
        return default;
    }

    public Unit TryInvoke(OnNavigatingRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        OnNavigating(request.NavigationContext);
        return default;
    }

    /// <summary>
    /// A cancel is passed on with no exception, so the affected signals end canceled rather than
    /// faulted.
    /// </summary>
    public Unit TryInvoke(OnNavigationCanceledRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        OnNavigationError(request.NavigationContext, null);
        return default;
    }

    public Unit TryInvoke(OnNavigationFailedRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        OnNavigationError(request.NavigationContext, request.Exception);
        return default;
    }

    /// <summary>
    /// Returns the pending close task, or null if none exists (never registered, or already
    /// completed and removed).
    /// </summary>
    public Task? TryInvoke(WaitCloseNavigationRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        using var _ = _locker.EnterScope();
        _closeCallbacks.TryGetValue(request.NavigationId, out var tcs);
        return ((TaskCompletionSource?) tcs)?.Task;
    }

    /// <summary>
    /// Same lookup as the close wait, against the closing signals.
    /// </summary>
    public Task? TryInvoke(WaitClosingNavigationRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        using var _ = _locker.EnterScope();
        _closingCallbacks.TryGetValue(request.NavigationId, out var tcs);
        return ((TaskCompletionSource?) tcs)?.Task;
    }

    /// <summary>
    /// Same lookup, against the show signals.
    /// </summary>
    public Task? TryInvoke(WaitShowNavigationRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        using var _ = _locker.EnterScope();
        _showCallbacks.TryGetValue(request.NavigationId, out var tcs);
        return ((TaskCompletionSource?) tcs)?.Task;
    }

    /// <summary>
    /// Accepts show-request components for decoration, plus any request this class handles itself.
    /// </summary>
    public override bool IsRequestSupported(INavigationDispatcher owner, ComponentDescriptor component) =>
        component.RequestType.IsAssignableTo(typeof(IShowNavigationApiRequest)) || component.IsSupportApiHandlerComponent(this);

    public override TResponse? TryInvoke<TRequest, TResponse>(TRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) where TResponse : default
    {
        // Only a show or close request expecting a list of navigation results is wrapped, because
        // the list is needed to register signals per result.
        if (typeof(PooledReadOnlyList<NavigationResult>) == typeof(TResponse))
        {
            if (typeof(TRequest).IsAssignableTo(typeof(IShowNavigationApiRequest)) || typeof(TRequest).IsAssignableTo(typeof(ICloseNavigationApiRequest)))
                return TryInvokeNavigationRequest<TRequest, TResponse>(request, owner, metadata, cancellationToken);
        }

        // Handled directly, returning the default for whatever TResponse was requested.
        if (typeof(OnNavigatingRequest) == typeof(TRequest))
        {
            TryInvoke((OnNavigatingRequest) (object) request!, owner, metadata, cancellationToken);
            return default;
        }

        // All other pairs go to the matching explicit overload by reinterpreting this instance as
        // that handler interface; the pair must be one the class implements.
        return Unsafe.As<IApiHandlerComponent<INavigationDispatcher, TRequest, TResponse>>(this).TryInvoke(request, owner, metadata, cancellationToken);
    }

    #endregion

    #region Methods

    /// <summary>
    /// A failed or canceled close ends only the closing signal, since the target stays open and its
    /// show and close signals remain. A failed or canceled open ends all three and records the id
    /// so a running request does not register them again.
    /// </summary>
    private void OnNavigationError(INavigationContext navigationContext, Exception? exception)
    {
        var navigationId = navigationContext.NavigationId;
        if (navigationContext.NavigationMode.IsClose)
        {
            object? closingTcs;
            using (_locker.EnterScope())
                _closingCallbacks.Remove(navigationId, out closingTcs);
            // No exception means a cancellation; CancellationToken.None gives a canceled task tied
            // to no token.
            if (exception == null)
                ((TaskCompletionSource?) closingTcs)?.TrySetCanceled(CancellationToken.None);
            else
                ((TaskCompletionSource?) closingTcs)?.TrySetException(exception);
        }
        else
        {
            object? showTcs;
            object? closingTcs;
            object? closeTcs;
            using (_locker.EnterScope())
            {
                _completedIds.Add(navigationId);
                _showCallbacks.Remove(navigationId, out showTcs);
                _closingCallbacks.Remove(navigationId, out closingTcs);
                _closeCallbacks.Remove(navigationId, out closeTcs);
            }

            if (exception == null)
            {
                ((TaskCompletionSource?) showTcs)?.TrySetCanceled(CancellationToken.None);
                ((TaskCompletionSource?) closingTcs)?.TrySetCanceled(CancellationToken.None);
                ((TaskCompletionSource?) closeTcs)?.TrySetCanceled(CancellationToken.None);
            }
            else
            {
                ((TaskCompletionSource?) showTcs)?.TrySetException(exception);
                ((TaskCompletionSource?) closingTcs)?.TrySetException(exception);
                ((TaskCompletionSource?) closeTcs)?.TrySetException(exception);
            }
        }
    }

    /// <summary>
    /// Only close, refresh, new and restore modes create signals. ??= on the returned slot keeps an
    /// existing task, so repeated navigating events for one id reuse the first task.
    /// </summary>
    private void OnNavigating(INavigationContext navigationContext)
    {
        var mode = navigationContext.NavigationMode;
        if (!mode.IsClose && !mode.IsRefresh && !mode.IsNew && !mode.IsRestore)
            return;

        using var _ = _locker.EnterScope();
        // A close adds only a closing signal; the close signal was created when the target was
        // shown.
        if (navigationContext.NavigationMode.IsClose)
            _closingCallbacks.GetOrAddValueRef(navigationContext.NavigationId) ??= new TaskCompletionSource();
        else
        {
            _showCallbacks.GetOrAddValueRef(navigationContext.NavigationId) ??= new TaskCompletionSource();
            _closeCallbacks.GetOrAddValueRef(navigationContext.NavigationId) ??= new TaskCompletionSource();
        }
    }

    /// <summary>
    /// The call counts as running for its whole duration, so ids completed by events raised during
    /// the inner call stay in the completed set until UpdateCallbacks has read them.
    /// </summary>
    private TResponse? TryInvokeNavigationRequest<TRequest, TResponse>(TRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where TRequest : IApiRequestBase<INavigationDispatcher, TRequest, TResponse>
    {
        BeginShow();
        var result = default(PooledReadOnlyList<NavigationResult>);
        try
        {
            // The decorated inner component performs the navigation; its result list is then used
            // to register signals.
            result = (PooledReadOnlyList<NavigationResult>) (object) base.TryInvoke<TRequest, TResponse>(request, owner, metadata, cancellationToken)!;
            UpdateCallbacks(result);
            return (TResponse?) (object) result;
        }
        catch
        {
            // If UpdateCallbacks throws, the list the caller will never receive is disposed here;
            // if the inner call threw, result is still the default value.
            result.Dispose();
            throw;
        }
        finally
        {
            EndShow();
        }
    }

    private void BeginShow()
    {
        using var _ = _locker.EnterScope();
        ++_presentingCount;
    }

    private void EndShow()
    {
        using var _ = _locker.EnterScope();
        // Clearing only at zero keeps ids visible to every call still running. Example: with two
        // overlapping calls, the first to end leaves the count at 1 and the set intact.
        if (--_presentingCount == 0)
            _completedIds.Clear();
    }

    /// <summary>
    /// For each result, an id whose close signal already existed was registered earlier (by a
    /// navigating event or an earlier call) and is left alone. If the close signal was just
    /// created, a show signal is created too. Ids in the completed set are skipped because their
    /// navigation has already ended.
    /// </summary>
    private void UpdateCallbacks(PooledReadOnlyList<NavigationResult> result)
    {
        using var _ = _locker.EnterScope();
        foreach (var item in result)
        {
            if (_completedIds.Contains(item.NavigationId))
                continue;

            _closeCallbacks.GetOrAddValueRef(item.NavigationId, out var exists) ??= new TaskCompletionSource();
            if (!exists)
                _showCallbacks.GetOrAddValueRef(item.NavigationId) ??= new TaskCompletionSource();
        }
    }

    #endregion

    /// <summary>
    /// The attribute asks the trimmer to keep the interfaces this type implements.
    /// </summary>
    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.Interfaces)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
    Type IHasDynamicCodeLinkerInfo.LinkerType => typeof(NavigationCallbackManager);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
    void IHasDynamicCodeLinkerInfo.Include() { }
}
