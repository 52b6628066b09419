/*
 * Keeps reference-counted handler registrations for items of type TItem, backed by a registry of
 * id-to-count values and mirrored in an in-memory handler array. Every request except the
 * unsupported-mode currency case first awaits a shared load task that fills the array from the
 * registry keys. Adding an item increments its count; on the first add it also registers with
 * ApiClient and appends to the array. Invalidation decrements the counts of handlers the wallet
 * carries, and unregisters and drops those that reach zero. Array changes happen under a lock on
 * this instance, and the previous array is passed to the session's rollback callback.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal abstract partial class ApiHandlerComponentBase<TItem> : IHasPriority, IApiHandlerComponent<Wallet>, IApiProviderComponent<Wallet>, IApiProviderComponent, IComponent,
    ISupportRequestComponent<Wallet>, IComponent<Wallet>,
    IApiHandlerComponent<Wallet, ApiRequest6, ValueTask<bool?>>, ISupportApiHandlerComponent<Wallet, ApiRequest6>,
    IApiHandlerComponent<Wallet, ItemRequest, ValueTask<ItemResult?>>, ISupportApiHandlerComponent<Wallet, ItemRequest>,
    IApiHandlerComponent<Wallet, CheckRequest, ValueTask<bool?>>, ISupportApiHandlerComponent<Wallet, CheckRequest>,
    IApiHandlerComponent<Wallet, CurrencyRequest, ValueTask<bool?>>, ISupportApiHandlerComponent<Wallet, CurrencyRequest>,
    IApiHandlerComponent<Wallet, InvalidateRequest2, Task>, ISupportApiHandlerComponent<Wallet, InvalidateRequest2>
    where TItem : class, IHasId<string> {
    private EnumFlags<AccountType> _flags;
    /// <summary>
    /// Replaced as a whole array rather than edited in place, so readers iterating a snapshot from
    /// GetHandlers never see a partial change.
    /// </summary>
    private HandlerItem<string>[] _handlers;
    /// <summary>
    /// Shared by all requests; rebuilt by GetLoadTask when null or faulted.
    /// </summary>
    private Task? _loadTask;

    protected ApiHandlerComponentBase() {
        _flags = AccountType.Local | AccountType.Imported;
        _handlers = Array.Empty<HandlerItem<string>>();
    }

    public EnumFlags<AccountType> Flags {
        get {
            return _flags;
        }

        set {
            _flags = value;
        }
    }

    public int Priority {
        get {
            return 1000;
        }
    }

    protected internal HandlerItem<string>[] GetHandlers() {
        return _handlers;
    }

    private void SetHandlers(HandlerItem<string>[] handlers) {
        _handlers = handlers;
    }

    /// <summary>
    /// Resolves through the first handler in array order that the wallet's metadata holds, or
    /// returns null when none match.
    /// </summary>
    public async ValueTask<ItemResult?> TryInvoke(ItemRequest request, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        await GetLoadTask().ConfigureAwait(false);
        foreach (var handler in GetHandlers()) {
            if (wallet.Metadata.Contains(handler)) {
                return await ResolveItemAsync(wallet, handler, metadata, cancellationToken).ConfigureAwait(false);
            }
        }

        return null;
    }

    public async ValueTask<Disposable<Cipher>> TryInvoke(AddressRequest11 request, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        await GetLoadTask().ConfigureAwait(false);
        var key = request.Address.GetAddressInfo();
        // The handler must be both loaded and present on this wallet; otherwise the default
        // Disposable is returned with no handle acquired.
        if (key == null || !ContainsHandler(wallet, key.Id)) {
            return default;
        }

        using var handle = await ApiClient.AcquireHandleAsync(IDordelixService<ApiCallContext>.Instance, key.Id, metadata, cancellationToken).ConfigureAwait(false);
        return await CreateCipherAsync(wallet, handle, key, metadata, cancellationToken).ConfigureAwait(false);
    }

    public async ValueTask<bool?> TryInvoke(CheckRequest request, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        await GetLoadTask().ConfigureAwait(false);
        return ContainsHandler(wallet, request.HandlerId);
    }

    public async ValueTask<bool?> TryInvoke(CurrencyRequest request, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        // An unsupported non-default mode answers false before waiting for the load.
        if (request.Mode != ApiMode.Default && !IsModeSupported(wallet, request.Mode, metadata)) {
            return false;
        }

        await GetLoadTask().ConfigureAwait(false);
        foreach (var handler in GetHandlers()) {
            if (wallet.Metadata.Contains(handler)) {
                return true;
            }
        }

        return false;
    }

    public async Task TryInvoke(InvalidateRequest2 request, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        await GetLoadTask().ConfigureAwait(false);
        var registry = await GetRegistryAsync(metadata, cancellationToken).ConfigureAwait(false);
        await using var session = await ApiClient.GetSessionFactory(IDordelixService<ApiContext2>.Instance, metadata)
            .BeginSessionAsync(ApiFeature.Write | ApiFeature.Read, metadata, cancellationToken).ConfigureAwait(false);
        // Kept unchanged so the rollback callback can restore exactly this array.
        var oldHandlers = GetHandlers();
        var removed = default(PooledItemOrList<HandlerItem<string>>);
        try {
            foreach (var handler in oldHandlers) {
                if (!wallet.Metadata.Contains(handler)) {
                    continue;
                }

                var value = await registry.GetValueAsync(handler.Id, cancellationToken).ConfigureAwait(false);
                if (!value.HasNonNullValue) {
                    continue;
                }

                // The stored count is decremented: "3" becomes 2 and is written back, while "1"
                // becomes 0 and triggers unregistration. A value that is not an integer makes
                // int.Parse throw.
                var count = int.Parse(value.Value, CultureInfo.InvariantCulture) - 1;
                if (count > 0) {
                    await registry.SetValueAsync(handler.Id, ValueConverter.Serialize(count), cancellationToken).ConfigureAwait(false);
                } else {
                    await ApiClient.UnregisterAsync(IDordelixService<ApiCallContext>.Instance, handler.Id, metadata, cancellationToken).ConfigureAwait(false);
                    await registry.RemoveValueAsync(handler.Id, cancellationToken).ConfigureAwait(false);
                    removed.Add(handler);
                }
            }

            // The array is rebuilt only when at least one handler reached zero.
            if (removed.Count != 0) {
                lock (this) {
                    // Copies the current array rather than oldHandlers, so handlers added by other
                    // calls since the snapshot are kept.
                    var handlers = new PooledListSlim<HandlerItem<string>>(GetHandlers().AsSpan());
                    try {
                        foreach (var handler in removed) {
                            handlers.Remove(handler);
                        }

                        SetHandlers(handlers.ToArray());
                    } finally {
                        handlers.Dispose();
                    }
                }

                // Rollback restores the snapshot taken before the loop.
                session.OnRollback(this, oldHandlers, (component, items, _) => component.SetHandlers(items), metadata);
            }

            await session.CommitAsync(cancellationToken).ConfigureAwait(false);
        } finally {
            removed.Dispose();
        }
    }

    public async ValueTask<bool?> TryInvoke(ApiRequest6 request, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        // Requests whose item is not a TItem are declined with false without touching the
        // registry.
        if (request.Item is not TItem item) {
            return false;
        }

        var id = item.Id;
        await GetLoadTask().ConfigureAwait(false);
        var registry = await GetRegistryAsync(metadata, cancellationToken).ConfigureAwait(false);
        await using var session = await ApiClient.GetSessionFactory(IDordelixService<ApiContext2>.Instance, metadata)
            .BeginSessionAsync(ApiFeature.Write | ApiFeature.Read, metadata, cancellationToken).ConfigureAwait(false);
        int count;
        var value = await registry.GetValueAsync(id, cancellationToken).ConfigureAwait(false);
        // An existing registry entry means the item is already registered, so only its count
        // grows.
        if (value.HasNonNullValue) {
            count = int.Parse(value.Value, CultureInfo.InvariantCulture);
        } else {
            // First registration path: count starts at 0 and the handler is registered with
            // ApiClient before it is appended to the array.
            using (var handle = CreateHandle(item, metadata)) {
                count = 0;
                await ApiClient.RegisterAsync(IDordelixService<ApiCallContext>.Instance, id, Flags, handle, metadata, cancellationToken).ConfigureAwait(false);
                handle.Dispose();
                var oldHandlers = GetHandlers();
                lock (this) {
                    var handlers = GetHandlers();
                    // Grows the array by one into a new instance, leaving any snapshot held by
                    // readers intact.
                    Array.Resize(ref handlers, handlers.Length + 1);
                    handlers[handlers.Length - 1] = MetadataKeys.GetHandler(id, null);
                    SetHandlers(handlers);
                }

                session.OnRollback(this, oldHandlers, (component, items, _) => component.SetHandlers(items), metadata);
            }
        }

        // Stores count plus one, so a first add writes 1 and a third add over a stored "2" writes
        // 3.
        await registry.SetValueAsync(id, ValueConverter.Serialize(count + 1), cancellationToken).ConfigureAwait(false);
        // Marks the wallet as using this handler, which ContainsHandler and the invalidation loop
        // rely on.
        wallet.Metadata.Set(MetadataKeys.GetHandler(id, null), "", null);
        await session.CommitAsync(cancellationToken).ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// Lazily starts the load once; a stored task the helper reports as null or faulted is
    /// replaced, so a failed load is retried on the next call.
    /// </summary>
    protected Task GetLoadTask() {
        lock (this) {
            if (ShellRefreshHelper.IsNullOrFaulted(_loadTask)) {
                _loadTask = LoadHandlersAsync();
            }

            return _loadTask!;
        }
    }

    /// <summary>
    /// True only when the id is in the loaded array and the wallet's metadata also holds that
    /// handler.
    /// </summary>
    protected bool ContainsHandler(Wallet wallet, string id) {
        var contains = false;
        foreach (var handler in GetHandlers()) {
            if (handler.Id == id) {
                contains = true;
                break;
            }
        }

        return contains && wallet.Metadata.Contains(MetadataKeys.GetHandler(id, null));
    }

    private async Task LoadHandlersAsync() {
        var registry = await GetRegistryAsync(null, default).ConfigureAwait(false);
        using var values = await registry.GetAllAsync(default).ConfigureAwait(false);
        // An empty registry leaves the current array as it is, which is the empty array from the
        // constructor on first load.
        if (values.Count == 0) {
            return;
        }

        // One handler per registry key, in the order the registry enumerates them.
        var handlers = new HandlerItem<string>[values.Count];
        var index = 0;
        foreach (var pair in values) {
            handlers[index++] = MetadataKeys.GetHandler(pair.Key, null);
        }

        SetHandlers(handlers);
    }
}
