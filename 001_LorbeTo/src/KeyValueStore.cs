/*
 * Stores string pairs in a SQLite table named by the store's Id, with column k as the not-null
 * primary key and v as the value. CreateTables creates that table and prepares one reusable
 * statement per operation in the fields, so it must run before any synchronous member is called.
 * Each async member awaits EnsureInitializedAsync first and then delegates to its synchronous
 * twin. Every synchronous member holds Connection.Lock for its whole reset, bind and execute
 * sequence, because the prepared statements are shared across callers. Pooled collections returned
 * to callers are theirs to dispose.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;

internal sealed partial class KeyValueStore : Table, CacheGroup, ApiRegistry, IStoreComponent, IHasId<string>, IDisposable, CacheGuid
{
    /// <summary>
    /// Prepared in CreateTables and reused on every call; null until then, so the synchronous
    /// methods depend on initialization having run.
    /// </summary>
    private SqlStatements _all = null!;
    private SqlStatements _remove = null!;
    private SqlStatements _set = null!;
    private SqlStatements _containsKey = null!;
    private SqlStatements _containsValue = null!;
    private SqlStatements _getKeys = null!;
    private SqlStatements _get = null!;
    private SqlStatements _clear = null!;

    public KeyValueStore(SqliteDatabase options, string id, bool isTemporary = false) : base(options, id, isTemporary)
    {
    }

    public async ValueTask<PooledDictionarySlim<string, string>> GetAllAsync(CancellationToken cancellationToken = default)
    {
        // Awaited first so the prepared statements exist before the synchronous call uses them.
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        return GetAll();
    }

    public async ValueTask<bool> ContainsKeyAsync(string key, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        return ContainsKey(key);
    }

    public async ValueTask<bool> ContainsValueAsync(string value, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        return ContainsValue(value);
    }

    public PooledDictionarySlim<string, string> GetAll()
    {
        // Created before the try so the catch can dispose it if the query or a read fails; on
        // success ownership passes to the caller.
        var items = new PooledDictionarySlim<string, string>();
        try
        {
            using var _ = Connection.Lock();
            using var reader = _all.Query();
            while (reader.Read())
                items.GetOrAddValueRef(reader.GetString(0)) = reader.GetString(1);
            return items;
        }
        catch
        {
            items.Dispose();
            throw;
        }
    }
    public bool ContainsKey(string key)
    {
        Should.NotBeNull(key, nameof(key));
        using var _ = Connection.Lock();
        // Reset clears the previous run of this shared statement so new parameters can be bound.
        _containsKey.Reset();
        _containsKey.Bind(key, "@k");
        // A nonzero result from the single-value query counts as the key being present.
        return _containsKey.Execute() != 0;
    }
    public bool ContainsValue(string value)
    {
        using var _ = Connection.Lock();
        _containsValue.Reset();
        _containsValue.Bind(value, "@v");
        // Any row whose v matches makes this true, even when several keys share the value.
        return _containsValue.Execute() != 0;
    }
    public bool TryGetValue(string key, out string? value)
    {
        Should.NotBeNull(key, nameof(key));
        using var _ = Connection.Lock();
        _get.Reset();
        _get.Bind(key, "@k");
        using var reader = _get.Query();
        // k is the primary key, so at most one row can come back and only that first row is read.
        if (reader.Read())
        {
            value = reader.GetString(0);
            return true;
        }

        value = null;
        return false;
    }
    public PooledReadOnlyList<string> GetKeys(string value)
    {
        // Filled under the lock and handed to the caller, who disposes it; the catch disposes it
        // instead if reading fails.
        var items = new PooledItemOrList<string>();
        try
        {
            using var _ = Connection.Lock();
            _getKeys.Reset();
            _getKeys.Bind(value, "@v");
            using var reader = _getKeys.Query();
            // Several keys can map to the same value, so the list may hold any number of keys,
            // including none.
            while (reader.Read())
                items.Add(reader.GetString(0));
            return items;
        }
        catch
        {
            items.Dispose();
            throw;
        }
    }
    public void Set(string key, string value)
    {
        Should.NotBeNull(key, nameof(key));
        using var _ = Connection.Lock();
        _set.Reset();
        _set.Bind(key, "@k");
        _set.Bind(value, "@v");
        // InsertOrReplace means an existing key has its value overwritten rather than raising a
        // duplicate-key error.
        _set.Execute();
    }
    public bool Remove(string key)
    {
        Should.NotBeNull(key, nameof(key));
        using var _ = Connection.Lock();
        _remove.Reset();
        _remove.Bind(key, "@k");
        // Returns true when Execute yields a nonzero result for the delete.
        return _remove.Execute() != 0;
    }
    /// <summary>
    /// Removes every pair.
    /// </summary>
    public void Clear()
    {
        using var _ = Connection.Lock();
        // The statement has no parameters, so nothing is bound before it runs.
        _clear.Execute();
    }
    public async Task SetAsync(string key, string value, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        Set(key, value);
    }
    public async ValueTask<bool> RemoveAsync(string key, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        return Remove(key);
    }
    public async ValueTask<Optional<string>> TryGetValueAsync(string key, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        // A found value becomes a populated Optional; a missing key yields the default Optional.
        if (TryGetValue(key, out var result))
            return result;
        return default;
    }
    public async ValueTask<PooledReadOnlyList<string>> GetValuesAsync(string value,
        CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        // Returns the keys whose v equals the argument, as GetKeys does.
        return GetKeys(value);
    }

    protected override int CreateTables(SchemaBuilder connection, int? version)
    {
        // Id names the table; k is declared not null and primary key, while v has no constraints
        // here.
        connection.CreateTable(Id, true)
            .Column("k")
            .NotNull()
            .PrimaryKey()
            .Comma()
            .Column("v")
            .EndTable()
            .Execute(Connection);

        _all = connection
            .Reset(true)
            .Select()
            .AppendItem("k")
            .Append("v")
            .From(Id)
            .Prepare(Connection);

        _remove = connection
            .DeleteFrom(Id, true)
            .Where()
            .Equal("k", "@k")
            .Prepare(Connection);

        _set = connection
            .InsertOrReplace(Id, true)
            .AppendItem("k")
            .Append("v")
            .Values()
            .AppendItem("@k")
            .Append("@v")
            .EndValues()
            .Prepare(Connection);

        _containsKey = connection
            .Reset(true)
            .Select()
            .One()
            .From(Id)
            .Where()
            .Equal("k", "@k")
            .Prepare(Connection);

        _containsValue = connection
            .Reset(true)
            .Select()
            .One()
            .From(Id)
            .Where()
            .Equal("v", "@v")
            .Prepare(Connection);

        // Filters on v, which is not a key, so it can match many rows.
        _getKeys = connection
            .Reset(true)
            .Select()
            .Append("k")
            .From(Id)
            .Where()
            .Equal("v", "@v")
            .Prepare(Connection);

        _get = connection
            .Reset(true)
            .Select()
            .Append("v")
            .From(Id)
            .Where()
            .Equal("k", "@k")
            .Prepare(Connection);

        // Each statement is prepared against Connection once here and disposed in
        // DisposeStatements.
        _clear = connection
            .DeleteFrom(Id, true)
            .Prepare(Connection);
        return 0;
    }

    /// <summary>
    /// Disposes every statement built in CreateTables before the base class releases its own
    /// resources.
    /// </summary>
    protected override void DisposeStatements()
    {
        _remove.Dispose();
        _set.Dispose();
        _containsKey.Dispose();
        _containsValue.Dispose();
        _all.Dispose();
        _getKeys.Dispose();
        _get.Dispose();
        _clear.Dispose();
        base.DisposeStatements();
    }
}
