/*
 * Keeps, for each source object, a list of application errors and a list of error listeners in the
 * source's attached values under the "aek" and "ael" keys. An OnAppError request goes first to the
 * decorated components, and any non-null result is recorded on its source. A recorded error
 * replaces an earlier error from the same source with the same ActionId. Cancel, cancel-by-id,
 * query and listener requests all read and write the same attached values inside a BatchUpdate
 * scope. Listeners are copied out inside that scope, and their callbacks run after it ends.
 */
using System.Runtime.CompilerServices;
using JetBrains.Annotations;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.App;

public sealed class AppErrorTracker : IApiHandlerDecorator<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>>,
    IApiHandlerComponent<IDordelixApplication, OnCancelAppErrorRequest, bool?>,
    IApiHandlerComponent<IDordelixApplication, OnCancelAppErrorByIdRequest, bool?>,
    IApiHandlerComponent<IDordelixApplication, GetAppErrorsRequest, PooledReadOnlyList<IAppErrorInfo>>,
    IApiHandlerComponent<IDordelixApplication, RegisterAppErrorListenerRequest, bool?>,
    IApiHandlerComponent<IDordelixApplication, UnregisterAppErrorListenerRequest, bool?>
{
    /// <summary>
    /// These inner handlers create the error for an OnAppErrorRequest, and the tracker only records
    /// what they return.
    /// </summary>
    private ApiProviderDecoratedComponents<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>> _onErrorComponents;

    public ApiProviderDecoratedComponents<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>> Components
    {
        get => _onErrorComponents;
        set => _onErrorComponents = value;
    }

    public IDordelixApplication? Owner { get; set; }

    public int Priority { get; } = 1073741823;

    [MustDisposeResource]
    public PooledReadOnlyList<IAppErrorInfo> TryInvoke(GetAppErrorsRequest request, IDordelixApplication apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The stored raw value is copied into a pooled list that the caller must dispose. If
        // nothing is stored, a disposed source gets default and a live source gets an empty list.
        var values = request.Source.AttachedValues();
        using var lockToken = values.BatchUpdate();
        if (values.TryGet("aek", out var box))
            return ItemOrList<IAppErrorInfo>.FromRawValue(box).ToPooledReadOnlyList();
        return request.Source is IHasDisposedState { IsDisposed: true } ? default : [];
    }

    public async ValueTask<IAppErrorInfo?> TryInvoke(OnAppErrorRequest request, IDordelixApplication apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // A null result from the decorated components is passed back unrecorded.
        var appError = await _onErrorComponents.TryInvoke(request, apiProvider, metadata, cancellationToken).ConfigureAwait(false);
        if (appError is not null)
            UpdateErrors(appError, true, metadata);
        return appError;
    }

    /// <summary>
    /// Removes the source's first error whose ActionId equals the requested one.
    /// </summary>
    public bool? TryInvoke(OnCancelAppErrorByIdRequest request, IDordelixApplication apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        RemoveError(request.Source, request.ActionId, metadata);

    /// <summary>
    /// Cancels by the given error instance, so a different error with the same ActionId stays in
    /// the list.
    /// </summary>
    public bool? TryInvoke(OnCancelAppErrorRequest request, IDordelixApplication apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        UpdateErrors(request.Error, false, metadata);

    public bool? TryInvoke(RegisterAppErrorListenerRequest request, IDordelixApplication apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        UpdateListeners(request.Source, request.Listener, true);

    public bool? TryInvoke(UnregisterAppErrorListenerRequest request, IDordelixApplication apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        UpdateListeners(request.Source, request.Listener, false);

    private static bool UpdateListeners(object target, IAppErrorListener listener, bool add)
    {
        var values = target.AttachedValues();
        using var lockToken = values.BatchUpdate();

        // hasListeners records whether the key existed before this call, which decides below
        // whether a dispose callback is registered.
        var hasListeners = values.TryGet("ael", out var box);
        var list = ItemOrList<IAppErrorListener>.FromRawValue(box);

        if (add)
        {
            // Duplicates are skipped, so each listener is notified once per event.
            if (!list.Contains(listener))
                list.Add(listener);
        }
        else
            list.Remove(listener);

        // The list is written back even when removal empties it, so the key stays present.
        values.Set("ael", list.GetRawValue());
        // The callback is registered only when the key was absent before and now has listeners, so
        // repeated registrations do not add more callbacks. When the target is disposed, the
        // callback runs ClearErrors on it.
        if (!hasListeners && list.Count != 0 && target is ISupportDisposeCallback supportDisposeCallback)
            supportDisposeCallback.TryRegisterDisposeToken(ActionToken.FromDelegate((o, _) => ClearErrors(o!), target, null));
        return true;
    }

    private static void ClearErrors(object target)
    {
        var values = target.AttachedValues();
        ItemOrList<IAppErrorListener> listeners;
        ItemOrList<IAppErrorInfo> errorItems;
        using (values.BatchUpdate())
        {
            // Both keys are removed together within the batch. Cancel and removal callbacks then
            // run outside it with null metadata.
            values.Remove("ael", out var box);
            listeners = ItemOrList<IAppErrorListener>.FromRawValue(box);

            values.Remove("aek", out box);
            errorItems = ItemOrList<IAppErrorInfo>.FromRawValue(box);
        }

        foreach (var error in errorItems)
        {
            error.OnCanceled(null);
            (target as IAppErrorListener)?.OnRemoved(error, null);
            foreach (var listener in listeners)
                listener.OnRemoved(error, null);
        }
    }

    /// <summary>
    /// An add always returns true. A removal returns true only if the error was in the list;
    /// otherwise it returns false and makes no callbacks.
    /// </summary>
    private static bool UpdateErrors(IAppErrorInfo error, bool add, IReadOnlyMetadataContext? metadata)
    {
        var values = error.Source.AttachedValues();
        PooledReadOnlyList<IAppErrorListener> listeners = default;
        IAppErrorInfo? removedError = null;
        var changed = false;
        using (values.BatchUpdate())
        {
            values.TryGet("aek", out var box);
            var errors = ItemOrList<IAppErrorInfo>.FromRawValue(box);
            if (add)
            {
                // Errors whose ActionId is null are never replaced, so several of them can be
                // stored side by side.
                if (error.ActionId is not null)
                    removedError = RemoveError(error.Source, error.ActionId, ref errors);
                errors.Add(error);
            }
            else
                changed = errors.Remove(error);

            if (changed || add)
            {
                values.Set("aek", errors.GetRawValue());
                values.TryGet("ael", out box);
                var globalListeners = ItemOrList<IAppErrorListener>.FromRawValue(box);
                // The pooled copy lets callbacks run after the batch without being affected by
                // later edits to the stored list.
                listeners = globalListeners.ToPooledReadOnlyList();
            }
            else
                return false;
        }

        // The replaced error is canceled and reported to its source before the new error is
        // announced.
        if (removedError != null)
        {
            removedError.OnCanceled(metadata);
            (removedError.Source as IAppErrorListener)?.OnRemoved(removedError, metadata);
        }

        if (add)
            (error.Source as IAppErrorListener)?.OnAdded(error, metadata);
        else
        {
            error.OnCanceled(metadata);
            (error.Source as IAppErrorListener)?.OnRemoved(error, metadata);
        }

        // Each listener is told about the replaced error's removal before it hears of the
        // addition.
        foreach (var listener in listeners.GetDisposableEnumerator())
        {
            if (removedError != null)
                listener.OnRemoved(removedError, metadata);
            if (add)
                listener.OnAdded(error, metadata);
            else
                listener.OnRemoved(error, metadata);
        }

        return changed | add;
    }

    /// <summary>
    /// Nothing is stored and no callbacks happen when no error matches. Otherwise the stored list
    /// is updated inside the batch, and cancel and removal notices go out after it.
    /// </summary>
    private static bool RemoveError(object target, string? actionId, IReadOnlyMetadataContext? metadata)
    {
        var values = target.AttachedValues();

        ItemOrList<IAppErrorInfo> errors;
        PooledReadOnlyList<IAppErrorListener> listeners;
        IAppErrorInfo? error;
        using (values.BatchUpdate())
        {
            values.TryGet("aek", out var box);
            errors = ItemOrList<IAppErrorInfo>.FromRawValue(box);
            error = RemoveError(target, actionId, ref errors);
            if (error is null)
                return false;

            values.Set("aek", errors.GetRawValue());
            values.TryGet("ael", out box);
            listeners = ItemOrList<IAppErrorListener>.FromRawValue(box).ToPooledReadOnlyList();
        }


        error.OnCanceled(metadata);
        (target as IAppErrorListener)?.OnRemoved(error, metadata);
        foreach (var listener in listeners.GetDisposableEnumerator())
            listener.OnRemoved(error, metadata);
        return true;
    }

    /// <summary>
    /// A match needs the same Source by == and an equal ActionId, so a null actionId matches errors
    /// whose ActionId is null. Only the first match is removed, and the ref parameter lets the
    /// caller store the shortened list.
    /// </summary>
    private static IAppErrorInfo? RemoveError(object target, string? actionId, ref ItemOrList<IAppErrorInfo> errors)
    {
        var spanList = errors.Span;
        for (var i = 0; i < spanList.Length; i++)
        {
            if (spanList[i].Source == target && spanList[i].ActionId == actionId)
            {
                var error = spanList[i];
                errors.RemoveAt(i);
                return error;
            }
        }

        return null;
    }
}
