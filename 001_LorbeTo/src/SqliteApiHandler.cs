/*
 * Caches one SQLite key-value store per feature and a set of prefixed tables inside it, and
 * coordinates feature-level transactions across async flows. Typed requests map a type to a table
 * prefix and a factory. Table lookups reuse a cached load task unless it failed, was disposed or
 * its table vanished, and drops remove the cached task, the SQL table and its saved version key.
 * BeginSessionAsync opens a transaction on each feature's connection and registers a completion
 * source per feature, so other flows wait until the session's pending items finish. Three separate
 * locks guard the table cache, the database cache and the pending-session map.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class SqliteApiHandler : IAsyncDisposable, IApiHandlerComponent<HandlerTarget, SessionRequest, IApiSessionComponent>,
    IApiHandlerComponent<HandlerTarget, TypeRequest, ValueTask<IStoreComponent>>, IApiHandlerComponent<HandlerTarget, GenericRequest, ValueTask<bool?>>,
    IApiHandlerComponent<HandlerTarget, PageRequest, ValueTask<bool?>>, IApiHandlerComponent<HandlerTarget, HandlerRequest, ValueTask<bool?>>,
    IApiHandlerComponent<HandlerTarget, FlagsHandlerRequest, ValueTask<bool?>>, IApiSessionComponent {
    /// <summary>
    /// Each cached type maps to a table-name prefix of its own and a factory.
    /// </summary>
    private static readonly Dictionary<Type, (string, Func<SqliteDatabase, string, Table>)> DatabaseObjectMapMap = new(7) {
        {typeof(ApiRegistry), ("1_", (options, name) => new KeyValueStore(options, name, false))},
        {typeof(CacheGroup), ("8_", (options, name) => new KeyValueStore(options, name, false))},
        {typeof(CacheRecord), ("2_", (options, name) => new PageStore2(options, name, false))},
        {typeof(CacheEntry), ("3_", (options, name) => new PoolRepository(options, name, false))},
        {typeof(ApiDispatchResult), ("4_", (options, name) => new PageStore(options, name, false))},
        {typeof(ApiProviderResult), ("5_", (options, name) => new AddressDatabase(options, name, false))},
        {typeof(CacheText), ("6_", (options, name) => new AddressStore(options, name, false))},
        {typeof(CacheNumber), ("7_", (options, name) => new SqliteTableStore(options, name, false))},
        {typeof(CacheFlagValue), ("11_", (options, name) => new BindingRequestHandler(options, name, false))},
        {typeof(CacheDate), ("9_", (options, name) => new PriceHistoryStore(options, name, false))},
        {typeof(CacheGuid), ("10_", (options, name) => new KeyValueStore(options, name, false))},
        {typeof(CacheKey), ("12_", (options, name) => new FullTextIndex(options, name, false))},
    };

    /// <summary>
    /// Per-flow record of the features the current async flow already holds. The value is a
    /// reference, so flag changes made through it are seen by every flow that captured the same
    /// object.
    /// </summary>
    private readonly AsyncLocal<ActiveFlagsState> _state;
    private readonly string _directoryPath;
    /// <summary>
    /// Guards _databaseTables. It is always taken before a connection lock, in both the lookup and
    /// drop paths.
    /// </summary>
    private readonly Lock _locker;
    // DictionarySlim is a mutable struct: readonly fields would hand every call a copy and lose
    // the entries added.
    private DictionarySlim<int, Task<KeyValueStore>> _databases;
    /// <summary>
    /// Keyed by prefix plus id. It holds load tasks rather than tables, so concurrent requests for
    /// one table share a single load.
    /// </summary>
    private DictionarySlim<string, Task<Table>> _databaseTables;
    /// <summary>
    /// Keyed by feature value. An entry means a session on that feature is open; its task completes
    /// with true on commit and false otherwise.
    /// </summary>
    private DictionarySlim<int, TaskCompletionSource<bool>> _databaseLockers;
    private readonly Func<object, object, bool, ValueTask> _clearFlagsHandler;
    private readonly Func<object, object, bool, ValueTask> _executeHandler;
    private readonly bool _isTest;

    public SqliteApiHandler(string directoryPath, bool isTest = false) {
        _state = new AsyncLocal<ActiveFlagsState>();
        _directoryPath = directoryPath;
        _isTest = isTest;
        _databases = new DictionarySlim<int, Task<KeyValueStore>>(7);
        _databaseTables = new DictionarySlim<string, Task<Table>>(17);
        _databaseLockers = new DictionarySlim<int, TaskCompletionSource<bool>>(7);
        _locker = new Lock();
        // These delegates are never reassigned, so besides being handed to PendingItem they serve
        // as stable lock objects through the two locker getters.
        _clearFlagsHandler = ClearFlagsAsync;
        _executeHandler = ExecuteAsync;
    }

    /// <summary>
    /// Lock object for _databases.
    /// </summary>
    private object GetDatabasesLocker() => _clearFlagsHandler;

    /// <summary>
    /// Lock object for _databaseLockers.
    /// </summary>
    private object GetPendingLocker() => _executeHandler;

    /// <summary>
    /// Makes sure the current flow has a state object before handing itself out as the session
    /// component; an existing state is kept.
    /// </summary>
    public IApiSessionComponent TryInvoke(SessionRequest request, HandlerTarget owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        var state = _state;
        if (state.Value == null)
            state.Value = new ActiveFlagsState();
        return this;
    }

    /// <summary>
    /// Returns the table for the type's prefix and the request id, or null when the type has no
    /// mapping.
    /// </summary>
    public async ValueTask<IStoreComponent> TryInvoke(TypeRequest request, HandlerTarget owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        if (!DatabaseObjectMapMap.TryGetValue(request.Type, out var dbInfo))
            return null;
        await IDordelixService<IDordelixApplication>.Instance.SwitchToBackgroundAsync();
        Task<Table> task;
        using (_locker.EnterScope()) {
            // Reload when there is no entry, the load was canceled or faulted, the table was
            // disposed, or sqlite_master no longer lists it. A load still running is shared as is.
            if (!TryGetTable(dbInfo.Item1, request.Id, out task) || task.IsCanceled || task.IsFaulted || task.IsCompletedSuccessfully && task.Result.IsDisposed ||
                task.IsCompletedSuccessfully && !IsTableExists(task.Result.Connection, dbInfo.Item1, request.Id, true)) {
                if (task != null && task.IsCompletedSuccessfully)
                    task.Result.Dispose();
                // The task is stored before it is awaited, so concurrent callers get the same task
                // instead of starting a second load.
                task = LoadTableAsync(request.Type, request.Feature, request.Id, metadata, cancellationToken);
                SetTable(dbInfo.Item1, request.Id, task);
            }
        }

        // Awaited outside the lock. A failed load throws here and is replaced on the next call.
        return await task.ConfigureAwait(false);
    }

    /// <summary>
    /// Checks only whether the table exists in the feature database; nothing is loaded or cached.
    /// Unmapped types give null.
    /// </summary>
    public async ValueTask<bool?> TryInvoke(GenericRequest request, HandlerTarget owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        if (!DatabaseObjectMapMap.TryGetValue(request.Type, out var dbInfo))
            return null;
        await IDordelixService<IDordelixApplication>.Instance.SwitchToBackgroundAsync();
        var store = await GetDatabaseAsync(request.Feature, cancellationToken).ConfigureAwait(false);
        return IsTableExists(store.Connection, dbInfo.Item1, request.Id, true);
    }

    public ValueTask<bool?> TryInvoke(PageRequest request, HandlerTarget owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        if (!DatabaseObjectMapMap.TryGetValue(request.Type, out var dbInfo))
            return default;
        // A default ValueTask<bool?> above yields null for unmapped types.
        return DropTableAsync(request.Feature, dbInfo.Item1, request.Id, cancellationToken);
    }

    /// <summary>
    /// Returns true if at least one prefix had a table for the id, false if none did. The drops run
    /// one after another.
    /// </summary>
    public async ValueTask<bool?> TryInvoke(HandlerRequest request, HandlerTarget owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        var result = false;
        // Every prefix is dropped for the id.
        foreach (var pair in DatabaseObjectMapMap) {
            if ((await DropTableAsync(request.Feature, pair.Value.Item1, request.Id, cancellationToken).ConfigureAwait(false)).GetValueOrDefault())
                result = true;
        }

        return result;
    }

    /// <summary>
    /// Waits for open sessions on the requested features. It returns null when none of them is
    /// pending; otherwise it returns true only if every awaited session committed. For example,
    /// with two pending features where one commits and one rolls back, the result is false.
    /// </summary>
    public async ValueTask<bool?> TryInvoke(FlagsHandlerRequest request, HandlerTarget owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        using var flags = request.Flags.GetFlags();
        var tasks = new PooledItemOrList<Task<bool>>();
        try {
            // Tasks are gathered under the lock and awaited outside it, because ClearFlagsAsync
            // needs the same lock to complete them.
            lock (GetPendingLocker()) {
                foreach (var flag in flags) {
                    if (_databaseLockers.TryGetValue(flag.Value, out var locker))
                        tasks.Add(locker.Task);
                }
            }

            if (tasks.Count == 0)
                return null;

            var result = true;
            foreach (var task in tasks) {
                if (!await task.ConfigureAwait(false))
                    result = false;
            }

            return result;
        }
        finally {
            tasks.Dispose();
        }
    }

    public ValueTask<ApiSession> BeginSessionAsync(EnumFlags<ApiFeature> flags, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        var state = _state;
        return ApplyFlagsAsync(flags, state.Value ??= new ActiveFlagsState(), cancellationToken);
    }

    /// <summary>
    /// Writes prefix then name into the buffer and returns the whole buffer. The buffer must be at
    /// least prefix.Length + name.Length long, for example 5 chars for "2_" and "abc", or CopyTo
    /// throws. Any extra chars past that length stay in the result.
    /// </summary>
    private static ReadOnlySpan<char> ConcatKey(Span<char> buffer, string prefix, string name) {
        prefix.CopyTo(buffer);
        name.CopyTo(buffer.Slice(prefix.Length));
        return buffer;
    }

    /// <summary>
    /// Counts the rows in sqlite_master whose type is table and whose name is prefix plus name, and
    /// returns true only when the count is exactly one. Pass false when the caller already holds
    /// the connection lock.
    /// </summary>
    private static bool IsTableExists(SqliteDatabase connection, string prefix, string name, bool lockConnection) {
        using var lockToken = lockConnection ? connection.Lock() : default;
        using var builder = SchemaBuilder.Get();
        return builder.Select().Append(1).From("sqlite_master").Where().EqualValue("type", "table").And().EqualValue("name", prefix, name).Execute(connection) == 1;
    }

    /// <summary>
    /// Completion handler for a nested session. It releases the transaction at the depth boxed in
    /// state, passing the commit flag through.
    /// </summary>
    private static async ValueTask ExecuteAsync(object state, object connection, bool commit) {
        await IDordelixService<IDordelixApplication>.Instance.SwitchToBackgroundAsync();
        ((SqliteDatabase) connection).ReleaseTransaction((int) state, commit);
    }

    /// <summary>
    /// Every feature database is awaited first, so the Result read inside the lock normally finds
    /// an already completed store.
    /// </summary>
    private async ValueTask<ApiSession> ApplyFlagsAsync(EnumFlags<ApiFeature> flags, ActiveFlagsState state, CancellationToken cancellationToken) {
        await IDordelixService<IDordelixApplication>.Instance.SwitchToBackgroundAsync();
        using var features = flags.GetFlags();
        foreach (var feature in features)
            await GetDatabaseAsync(feature, cancellationToken).ConfigureAwait(false);

        // If this flow already holds every requested flag, it skips waiting on other sessions and
        // goes straight to the nested path.
        var isActive = state.Flags.HasFlag(flags);
        var tasks = new PooledItemOrList<Task>();
        try {
            // Each pass checks under the lock whether another session holds a requested feature.
            // If one does, the pass collects its tasks, waits outside the lock and tries again.
            // Transactions start in the same lock hold that found the features free, so no other
            // flow can register in between.
            while (true) {
                tasks.Clear();
                lock (GetPendingLocker()) {
                    if (!isActive) {
                        isActive = true;
                        foreach (var feature in features) {
                            if (_databaseLockers.TryGetValue(feature.Value, out var locker)) {
                                tasks.Add(locker.Task);
                                isActive = false;
                            }
                        }
                    }

                    if (isActive) {
                        // PendingItem.AddTo stores each item in three slots, which is why the
                        // rollback below steps by 3.
                        var items = new PooledListSlim<object>(features.Count * 3);
                        try {
                            foreach (var feature in features) {
                                // Throws if a connection task faulted; the catch below then
                                // disposes the items collected so far.
                                var store = GetDatabaseAsync(feature, cancellationToken).Result;
                                var version = store.Connection.StartTransaction();
                                PendingItem item;
                                // When the feature is already pending in this flow, the item
                                // carries the connection's new transaction depth. That boxed number is
                                // handed to ReleaseTransaction on completion instead of 1.
                                if (_databaseLockers.ContainsKey(feature.Value)) {
                                    item = new PendingItem(_executeHandler, BoxingExtensions.Box(version), store.Connection);
                                    item.AddTo(ref items);
                                }
                                else {
                                    // First session for this feature: ClearFlagsAsync will release
                                    // depth 1. The new completion source makes later sessions on
                                    // the feature wait.
                                    item = new PendingItem(_clearFlagsHandler, feature, store.Connection);
                                    item.AddTo(ref items);
                                    _databaseLockers.GetOrAddValueRef(feature.Value) = new TaskCompletionSource<bool>();
                                }

                                // Recording the feature here makes a later BeginSessionAsync in
                                // this flow treat it as already held.
                                state.Flags |= feature;
                            }

                            return new ApiSession(flags, PendingItem.ToArray(ref items));
                        }
                        catch {
                            // The items collected before the failure are disposed, then the
                            // exception is rethrown to the caller.
                            for (var i = 0; i < items.Count; i += 3) {
                                var item = PendingItem.Get(ref items, i);
                                item.DisposeAsync();
                            }

                            items.Dispose();
                            throw;
                        }
                    }
                }

                // After the blocking sessions finish, the loop checks again, because another flow
                // may have taken the features in the meantime.
                await tasks.WhenAll().ConfigureAwait(false);
            }
        }
        finally {
            tasks.Dispose();
        }
    }

    /// <summary>
    /// Completion handler for the first session on a feature. It releases the outermost transaction
    /// and then wakes the waiters.
    /// </summary>
    private async ValueTask ClearFlagsAsync(object state, object connection, bool commit) {
        await IDordelixService<IDordelixApplication>.Instance.SwitchToBackgroundAsync();
        var feature = (ApiFeature) state;
        var options = (SqliteDatabase) connection;
        var result = false;
        try {
            options.ReleaseTransaction(1, commit);
            result = commit;
        }
        finally {
            // This runs even if ReleaseTransaction throws, so waiters are always released. They see true only
            // when the commit path completed.
            lock (GetPendingLocker()) {
                // The feature is removed from the state of the flow running this completion, and
                // its locker is removed before it is signaled.
                _state.Value?.RemoveFlag(feature);
                if (_databaseLockers.Remove(feature.Value, out var locker))
                    locker.TrySetResult(result);
            }
        }
    }

    /// <summary>
    /// The table's schema version is kept in the feature store under prefix plus id. Initialize
    /// gets the saved version, or null on first creation, and returns the version to save. For
    /// example, saved text "3" gives Initialize(3), and the returned number is written back as
    /// invariant text.
    /// </summary>
    private async Task<Table> LoadTableAsync(Type type, ApiFeature feature, string id, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) {
        await IDordelixService<IDordelixApplication>.Instance.SwitchToBackgroundAsync();
        var store = await GetDatabaseAsync(feature, cancellationToken).ConfigureAwait(false);
        if (!DatabaseObjectMapMap.TryGetValue(type, out var dbInfo))
            ErrorReporter.ThrowNotSupported(this, type, metadata);

        // The connection lock is held for the whole transaction, so the version read and write
        // cannot interleave with other users of the connection.
        using (store.Connection.Lock()) {
            var scope = ScopeProvider.BeginTransaction(store.Connection);
            try {
                var dbKey = string.Concat(dbInfo.Item1, id);
                store.TryGetValue(dbKey, out var versionText);
                var table = dbInfo.Item2(store.Connection, dbKey);
                // Invariant culture matches ToInvariantString below. Stored text that is not
                // numeric throws, and the scope is then disposed without a commit.
                var version = table.Initialize(string.IsNullOrEmpty(versionText) ? null : int.Parse(versionText, CultureInfo.InvariantCulture));
                store.Set(dbKey, ValueConverter.ToInvariantString<int>(version));
                // Commit is called only after the version is saved. If anything throws earlier, the
                // scope is disposed without it.
                scope.Commit();
                return table;
            }
            finally {
                scope.Dispose();
            }
        }
    }

    /// <summary>
    /// Returns true when a cached entry or an existing table was dropped. It takes _locker before
    /// the connection lock, the same order used by the table lookup, which checks the connection
    /// while holding _locker.
    /// </summary>
    private async ValueTask<bool?> DropTableAsync(ApiFeature feature, string prefix, string id, CancellationToken cancellationToken) {
        Should.NotBeNull(id, nameof(id));
        var store = await GetDatabaseAsync(feature, cancellationToken).ConfigureAwait(false);
        using (_locker.EnterScope())
        using (store.Connection.Lock()) {
            var dbKey = string.Concat(prefix, id);
            // A cache hit skips the sqlite_master query through short-circuit evaluation.
            if (_databaseTables.Remove(dbKey, out var table) || IsTableExists(store.Connection, prefix, id, false)) {
                // A load that is still running is removed from the cache but not disposed here.
                if (table != null && table.IsCompletedSuccessfully)
                    table.Result.Dispose();
                using (var builder = SchemaBuilder.Get())
                    builder.DropTable(prefix, id).Execute(store.Connection);
                // Removes the saved version, so a later load calls Initialize with null.
                store.Remove(dbKey);
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// There is one connection task per feature value. A faulted task is replaced, so a failed open
    /// is retried on the next call. Cancellation is checked only on entry.
    /// </summary>
    private Task<KeyValueStore> GetDatabaseAsync(ApiFeature feature, CancellationToken cancellationToken) {
        cancellationToken.ThrowIfCancellationRequested();
        lock (GetDatabasesLocker()) {
            ref var taskRef = ref _databases.GetOrAddValueRef(feature.Value, out var exists);
            if (!exists || taskRef.IsFaulted)
                taskRef = CreateConnectionAsync(feature);
            return taskRef;
        }
    }

    private async Task<KeyValueStore> CreateConnectionAsync(ApiFeature feature) {
        await IDordelixService<IDordelixApplication>.Instance.SwitchToBackgroundAsync();
        // In test mode the path is ":memory:", so each feature gets a separate database that
        // exists only while its connection is open.
        var options = new SqliteDatabase(GetDatabasePath(feature, _isTest), true, true, "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff");
        options.EnableWriteAheadLog();
        // The "k" table holds the version entries written by LoadTableAsync.
        var store = new KeyValueStore(options, "k", false);
        store.Initialize(null);
        return store;
    }

    private string GetDatabasePath(ApiFeature feature, bool isTest) {
        if (isTest)
            return ":memory:";
        // Each feature gets its own file, named after the feature, under the directory.
        return Path.Combine(_directoryPath, feature.Name);
    }

    /// <summary>
    /// A class rather than a struct, so RemoveFlag and the |= in ApplyFlagsAsync change the object
    /// every holder of the reference sees.
    /// </summary>
    private sealed class ActiveFlagsState {
        public EnumFlags<ApiFeature> Flags;

        public void RemoveFlag(ApiFeature feature) => Flags = Flags.RemoveFlags(feature);
    }

    /// <summary>
    /// Disposes every cached table, then every feature database with its connection.
    /// </summary>
    public async ValueTask DisposeAsync() {
        // The caches are copied and cleared under their locks, and disposal happens outside the
        // locks. Tables are disposed before their connections. Tables whose load has not finished
        // are skipped.
        Task<Table>[] tables;
        Task<KeyValueStore>[] databases;
        using (_locker.EnterScope()) {
            tables = [.. _databaseTables.Values];
            _databaseTables.Clear();
        }

        lock (GetDatabasesLocker()) {
            databases = [.. _databases.Values];
            _databases.Clear();
        }

        foreach (var table in tables) {
            if (table.IsCompletedSuccessfully)
                table.Result.Dispose();
        }

        foreach (var database in databases) {
            try {
                // Awaiting a faulted connection task throws, and the catch below absorbs it.
                var store = await database.ConfigureAwait(false);
                store.Dispose();
                // The store is disposed first, then the connection it was built on.
                store.Connection.Dispose();
            }
            catch {
                // A database that failed to open has nothing to release.
            }
        }
    }

    private bool TryGetTable(string prefix, string id, out Task<Table> task) => _databaseTables.TryGetValue(string.Concat(prefix, id), out task!);

    /// <summary>
    /// Overwrites any existing entry for the key.
    /// </summary>
    private void SetTable(string prefix, string id, Task<Table> task) => _databaseTables.GetOrAddValueRef(string.Concat(prefix, id)) = task;
}
