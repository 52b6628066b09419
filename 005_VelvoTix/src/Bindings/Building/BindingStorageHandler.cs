/*
 * Keeps track of which bindings belong to each target so they can be listed, cleared and replaced.
 * Targets implementing ISupportDisposeCallback hold their bindings as dispose tokens registered
 * with the application service; any other target keeps them in its attached values under one key,
 * as a single binding or a raw item-or-list. The lifecycle handler adds a binding on Initialized
 * and removes it on Disposed, while the get and clear handlers read and edit the same two stores.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Api;
using VelvoTix.Bindings.Enums;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

// ReSharper disable once CheckNamespace
namespace VelvoTix.Bindings.Building;

public sealed class BindingStorageHandler : IHasPriority, IApiHandlerComponent<IBindingManager, OnLifecycleChangedRequest<IBindingManager, BindingLifecycleState, IBindingInternal>, Unit>,
    IApiHandlerComponent<IBindingManager, ClearBindingsRequest, Unit>, IApiHandlerComponent<IBindingManager, GetBindingsRequest, PooledReadOnlyList<IBinding>>
{
    /// <summary>
    /// When true, initializing a binding with a non-null storage key disposes and drops any stored
    /// binding of the same target with that same key.
    /// </summary>
    private readonly bool _singleBindingForPath;

    public BindingStorageHandler(bool singleBindingForPath = true)
    {
        _singleBindingForPath = singleBindingForPath;
    }

    public int Priority { get; }

    public Unit TryInvoke(ClearBindingsRequest request, IBindingManager components, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Target is ISupportDisposeCallback)
            RemoveBindings(request.Target, request.Path, metadata, cancellationToken);
        else
        {
            var items = request.Target.AttachedValues(metadata);
            // An empty or null path clears every stored binding: the whole entry is removed and
            // each item it held is disposed.
            if (string.IsNullOrEmpty(request.Path))
            {
                if (items.Remove("@#w", out var removed))
                    foreach (var item in ItemOrIReadOnlyList.FromRawValue<object>(removed))
                        Unsafe.As<IDisposable>(item).Dispose();
                return default;
            }

            // Runs the read-modify-write of the entry below inside a batch update of the attached
            // values, ended when the scope is disposed.
            using var _ = items.BatchUpdate();
            if (!items.TryGet("@#w", out var raw))
                return default;

            ItemOrList<object> itemOrList = ItemOrList<object>.FromRawValue(raw);
            var isRemoved = false;
            for (var i = 0; i < itemOrList.Count; i++)
            {
                var binding = Unsafe.As<IBindingInternal>(itemOrList[i]);
                if (binding.StorageKey == request.Path)
                {
                    itemOrList.RemoveUnorderedAt(i);
                    // RemoveUnorderedAt can move another item into slot i, so i is stepped back to
                    // examine that slot again; with keys [Text, Value, Text] and path Text, both
                    // Text bindings are removed and disposed.
                    --i;
                    isRemoved = true;
                    binding.Dispose();
                }
            }

            if (isRemoved)
            {
                if (itemOrList.Count == 0)
                    items.Remove("@#w");
                else
                    items.Set("@#w", itemOrList.GetRawValue());
            }
        }

        return default;
    }

    public PooledReadOnlyList<IBinding> TryInvoke(GetBindingsRequest request, IBindingManager components, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        PooledItemOrList<IBinding> result = default;
        if (request.Target is ISupportDisposeCallback)
        {
            // For dispose-callback targets, bindings are found among the target's registered
            // dispose tokens; token values that are not bindings are skipped.
            foreach (var (_, value, _) in IDordelixService<IDordelixApplication>.Instance.GetDisposeTokens(request.Target, metadata, cancellationToken).GetDisposableEnumerator())
                if (value is IBindingInternal binding)
                    result.Add(binding);
        }
        else
        {
            if (request.Target.AttachedValues(metadata).TryGet("@#w", out var raw))
            {
                foreach (var item in ItemOrIReadOnlyList.FromRawValue<object>(raw))
                    result.Add(Unsafe.As<IBinding>(item));
            }
        }

        return result;
    }

    public Unit TryInvoke(OnLifecycleChangedRequest<IBindingManager, BindingLifecycleState, IBindingInternal> request, IBindingManager components, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only the Initialized and Disposed states matter; any other lifecycle change is ignored.
        if (!request.LifecycleState.IsInState(BindingLifecycleState.Initialized) && !request.LifecycleState.IsInState(BindingLifecycleState.Disposed))
            return default;

        var target = GetTarget(request.Target);
        // Bindings without a resolved target, or whose target implements
        // ISuppressBindingStorageTarget, are not stored.
        if (target is null or ISuppressBindingStorageTarget)
            return default;

        var storageKey = request.Target.StorageKey;

        // Dispose-callback targets only act on Initialized: same-key bindings are evicted in
        // single mode, then the binding is registered as a dispose token; nothing is done here on
        // Disposed.
        if (target is ISupportDisposeCallback callback)
        {
            if (request.LifecycleState.IsInState(BindingLifecycleState.Initialized))
            {
                if (_singleBindingForPath && storageKey is not null)
                    RemoveBindings(target, storageKey, metadata, cancellationToken);

                IDordelixService<IDordelixApplication>.Instance.RegisterDisposeToken(callback, ActionToken.FromDisposable(request.Target), metadata, cancellationToken);
            }

            return default;
        }

        var items = target.AttachedValues(metadata);
        using var _ = items.BatchUpdate();
        if (request.LifecycleState.IsInState(BindingLifecycleState.Disposed))
        {
            if (!items.TryGet("@#w", out var raw))
                return default;

            var itemOrList = ItemOrList<object>.FromRawValue(raw);
            // If the disposed binding is not in the stored list, nothing is written back.
            if (!itemOrList.RemoveUnordered(request.Target))
                return default;

            items.Set("@#w", itemOrList.GetRawValue());
        }
        else
        {
            // With no entry yet, the binding itself is stored as the raw value rather than as a
            // one-item list.
            if (!items.TryGet("@#w", out var raw))
            {
                items.Set("@#w", request.Target);
                return default;
            }

            var itemOrList = ItemOrList<object>.FromRawValue(raw);
            if (itemOrList.Count < 1)
                itemOrList.DefaultCapacity = 2;

            var isAdded = false;
            // Replaces a same-key binding in place and disposes the old one; stored [A:Text,
            // B:Value] plus a new C:Text gives [C, B] with A disposed.
            if (_singleBindingForPath && storageKey is not null)
            {
                for (var i = 0; i < itemOrList.Count; i++)
                {
                    var item = Unsafe.As<IBindingInternal>(itemOrList[i]);
                    if (item.StorageKey == storageKey)
                    {
                        isAdded = true;
                        itemOrList[i] = request.Target;
                        item.Dispose();
                        break;
                    }
                }
            }

            if (!isAdded)
                itemOrList.Add(request.Target);
            items.Set("@#w", itemOrList.GetRawValue());
        }

        return default;
    }

    /// <summary>
    /// Walks the target's dispose tokens and, for each binding whose storage key equals path, or
    /// every binding when path is null or empty, unregisters its token before disposing it.
    /// </summary>
    private static void RemoveBindings(object target, string? path, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        foreach (var token in IDordelixService<IDordelixApplication>.Instance.GetDisposeTokens(target, metadata, cancellationToken).GetDisposableEnumerator())
        {
            var (_, value, _) = token;
            if (value is IBindingInternal binding)
            {
                if (string.IsNullOrEmpty(path) || binding.StorageKey == path)
                {
                    IDordelixService<IDordelixApplication>.Instance.UnregisterDisposeToken(target, token, metadata, cancellationToken);
                    binding.Dispose();
                }
            }
        }
    }

    private static object? GetTarget(IBinding binding) => binding.GetTargetRaw().GetTarget<object>();
}
