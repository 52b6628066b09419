/*
 * Keeps item descriptors in one database table named by the store's Id, keyed on columns a and n,
 * with pi holding each row's owner. Every public method first awaits EnsureInitializedAsync, which
 * is expected to run CreateTables and fill the four prepared statements before any is used. The
 * statements are shared, so each use happens under Connection.Lock and starts with Reset. Writes
 * run inside a transaction, and reads either build a one-off query for small key sets or scan the
 * whole table through ReadItems. CreateTables also migrates rows from older schema versions.
 */
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed class AddressDatabase : Table, ApiProviderResult, IStoreComponent, IHasId<string>, IDisposable
{
    /// <summary>
    /// All four statements are assigned only in CreateTables and released in DisposeStatements, so
    /// they stay null until initialization has run.
    /// </summary>
    private SqlStatements _insertStatement = null!;
    private SqlStatements _selectStatement = null!;
    private SqlStatements _deleteStatement = null!;
    private SqlStatements _deleteByOwnerStatement = null!;

    public AddressDatabase(SqliteDatabase options, string id, bool fromPool = false) : base(options, id, fromPool)
    {
    }

    public async Task AddItemsAsync(PooledReadOnlyList<ItemDescriptor> items, CancellationToken cancellationToken = default)
    {
        // An empty list returns before initialization, so no lock or transaction is taken.
        if (items.IsEmpty)
            return;

        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using var _ = Connection.Lock();
        // All inserts share one transaction, and Commit runs only after every InsertItem has
        // returned, so an exception from any insert leaves the batch uncommitted.
        using var transaction = ScopeProvider.BeginTransaction(Connection);
        foreach (var item in items)
            InsertItem(item);
        transaction.Commit();
    }

    /// <summary>
    /// Deletes, for the given owner, each row whose (a, n) pair matches a key, and returns true if
    /// at least one row went away. Rows of other owners stay because pi is in the WHERE clause.
    /// Example: three keys of which one exists for this owner gives one deletion and true.
    /// </summary>
    public async ValueTask<bool> HasChangesAsync(string ownerId, PooledReadOnlyList<ItemKey> keys, CancellationToken cancellationToken = default)
    {
        if (keys.IsEmpty)
            return false;

        var changed = false;
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using var _ = Connection.Lock();
        using var transaction = ScopeProvider.BeginTransaction(Connection);
        foreach (var key in keys)
        {
            _deleteStatement.Reset();
            _deleteStatement.Bind(ownerId, "@pi");
            _deleteStatement.Bind(key.Value, "@a");
            _deleteStatement.Bind(key.Scope, "@n");
            // A nonzero Execute result sets changed, and the loop still runs for the remaining
            // keys.
            if (_deleteStatement.Execute() != 0)
                changed = true;
        }

        transaction.Commit();
        return changed;
    }

    /// <summary>
    /// Deletes every row whose pi equals ownerId and returns true when any row was removed; it is a
    /// single statement with no transaction.
    /// </summary>
    public async ValueTask<bool> ExistsAsync(string ownerId, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using var _ = Connection.Lock();
        _deleteByOwnerStatement.Reset();
        _deleteByOwnerStatement.Bind(ownerId, "@pi");
        return _deleteByOwnerStatement.Execute() != 0;
    }

    public async ValueTask<PooledReadOnlyList<ItemDescriptor>> FindItemsAsync(PooledReadOnlyList<ItemKey> keys, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        // Only 1 to 99 keys go through one generated query. An empty list leaves the filter empty,
        // and ReadItems treats an empty filter as match-all, so every row is returned; 100 or more
        // keys scan the table and filter in memory.
        if (!keys.IsEmpty && keys.Count < 100)
            return FindItemsByKeys(keys);

        // On failure the list is disposed before rethrow; on success it passes to the caller.
        var items = new PooledItemOrList<ItemDescriptor>(2000);
        var filter = new PooledDictionarySlim<ItemKey, object?>();
        try
        {
            foreach (var key in keys)
                filter.GetOrAddValueRef(key) = null;

            using var _ = Connection.Lock();
            ReadItems(ref items, filter, false);
            return items;
        }
        catch
        {
            items.Dispose();
            throw;
        }
        finally
        {
            filter.Dispose();
        }
    }

    /// <summary>
    /// Returns 2, the schema version the table is left at. The nullable comparisons below are
    /// lifted, so a null oldVersion makes both oldVersion &lt;= 0 and oldVersion &lt; 2 false and
    /// skips the migration and the index.
    /// </summary>
    protected override int CreateTables(SchemaBuilder builder, int? oldVersion)
    {
        builder.CreateTable(Id, true)
            .TextColumn("a").NotNull().Comma()
            .TextColumn("n").NotNull().Comma()
            .TextColumn("s").NotNull().Comma()
            .IntegerColumn("d").NotNull().Comma()
            .TextColumn("nn").NotNull().Comma()
            .TextColumn("i").NotNull().Comma()
            .IntegerColumn("p").NotNull().Comma()
            .IntegerColumn("f").NotNull().Comma()
            .TextColumn("a1").Comma()
            .TextColumn("pi").NotNull().Comma()
            .PrimaryKey("a", "n")
            .EndTable()
            .Execute(Connection);

        // The column list from AppendColumns and these parameters must keep the same order, since
        // VALUES match by position.
        _insertStatement = AppendColumns(builder.InsertInto(Id, true))
            .Values()
            .AppendItem("@a")
            .AppendItem("@n")
            .AppendItem("@s")
            .AppendItem("@d")
            .AppendItem("@nn")
            .AppendItem("@i")
            .AppendItem("@p")
            .AppendItem("@f")
            .AppendItem("@a1")
            .Append("@pi")
            .EndValues()
            .Prepare(Connection);
        // AppendColumns fixes the read indices used in ReadItems and FindItemsByKeys: 0 a, 1 n, 2
        // s, 3 d, 4 nn, 5 i, 6 p, 7 f, 8 a1, 9 pi.
        _selectStatement = AppendColumns(builder.Reset(true).Select()).From(Id).Prepare(Connection);
        _deleteStatement = builder.DeleteFrom(Id, true).Where().Equal("pi", "@pi").And().Equal("a", "@a").And().Equal("n", "@n").Prepare(Connection);
        _deleteByOwnerStatement = builder.DeleteFrom(Id, true).Where().Equal("pi", "@pi").Prepare(Connection);

        // Lowercases column a for rows whose n is the Id of a network that IsCaseInsensitive
        // accepts, one EqualValue per network joined by Or; two such networks give WHERE n = first
        // OR n = second.
        if (oldVersion <= 0)
        {
            builder.Reset(true).Update(Id, true).Set().Equal("a", "lower(a)").Where();
            var count = 0;
            foreach (var network in AssetKinds.GetNetworks().GetDisposableEnumerator())
            {
                if (ApiRequestChecks.IsCaseInsensitive(network))
                {
                    if (count != 0)
                        builder.Or();
                    builder.EqualValue("n", network.Id);
                    count++;
                }
            }

            try
            {
                builder.Execute(Connection);
            }
            catch
            {
                // The default list starts empty and is disposed in finally whether or not the
                // rebuild completes.
                PooledItemOrList<ItemDescriptor> items = default;
                try
                {
                    ReadItems(ref items, default, true);
                    builder.Reset(true).DeleteFrom(Id, true).Execute(Connection);
                    foreach (var item in items)
                        InsertItem(item);
                }
                finally
                {
                    items.Dispose();
                }
            }
        }

        // Adds the index on n for tables whose stored version is below 2.
        if (oldVersion < 2)
            CreateIndex(builder, "n");
        return 2;
    }

    protected override void DisposeStatements()
    {
        _insertStatement.Dispose();
        _selectStatement.Dispose();
        _deleteStatement.Dispose();
        _deleteByOwnerStatement.Dispose();
        // The base runs after this type's own statements are released.
        base.DisposeStatements();
    }

    private static SchemaBuilder AppendColumns(SchemaBuilder builder) =>
        builder.AppendItem("a")
            .AppendItem("n")
            .AppendItem("s")
            .AppendItem("d")
            .AppendItem("nn")
            .AppendItem("i")
            .AppendItem("p")
            .AppendItem("f")
            .AppendItem("a1")
            .Append("pi");

    private void InsertItem(ItemDescriptor item)
    {
        // The statement is shared, so Reset clears the previous item's bindings before the new
        // values are bound by name.
        _insertStatement.Reset();
        _insertStatement.Bind(item.Key.Value, "@a");
        _insertStatement.Bind(item.Key.Scope, "@n");
        _insertStatement.Bind(item.Symbol, "@s");
        _insertStatement.Bind(item.Decimals, "@d");
        _insertStatement.Bind(item.NativeName, "@nn");
        _insertStatement.Bind(item.Icon, "@i");
        _insertStatement.Bind(item.Priority, "@p");
        _insertStatement.Bind(item.Flags, "@f");
        _insertStatement.Bind(item.Metadata, "@a1");
        _insertStatement.Bind(item.OwnerId, "@pi");
        _insertStatement.Execute();
    }

    /// <summary>
    /// Scans every row with the prepared select and keeps a row when the filter is empty or
    /// contains its key. With toLowerCase the address is lowercased before both the filter check
    /// and the stored descriptor.
    /// </summary>
    private void ReadItems(ref PooledItemOrList<ItemDescriptor> items, PooledDictionarySlim<ItemKey, object?> filter, bool toLowerCase)
    {
        using var row = _selectStatement.Query();
        while (row.Read())
        {
            var key = new ItemKey(toLowerCase ? row.GetString(0).ToLower() : row.GetString(0), row.GetString(1));
            if (filter.Count == 0 || filter.ContainsKey(key))
                items.Add(new ItemDescriptor(row.GetString(9), key, row.GetString(2), row.GetInt32(3), row.GetString(4), row.GetString(5), row.GetInt32(6), row.GetInt32(7), row.GetString(8)));
        }
    }

    /// <summary>
    /// Builds a one-off SELECT with one (a = value AND n = scope) group per key, joined by Or, with
    /// values written in through EqualValue. It is prepared per call and disposed after reading,
    /// unlike the cached statements.
    /// </summary>
    private PooledReadOnlyList<ItemDescriptor> FindItemsByKeys(PooledReadOnlyList<ItemKey> keys)
    {
        var builder = AppendColumns(SchemaBuilder.Get().Select()).From(Id).Where();
        foreach (var key in keys)
            builder.Append('(').EqualValue("a", key.Value).And().EqualValue("n", key.Scope).Append(')').Or();

        // Capacity is keys.Count; keys with no row just leave the list shorter.
        var items = new PooledItemOrList<ItemDescriptor>(keys.Count);
        try
        {
            using var _ = Connection.Lock();
            // TrimEnd(4) cuts the Or appended after the last group, so with two keys the text ends
            // at the second closing parenthesis.
            using var statement = builder.TrimEnd(4).Prepare(Connection);
            using var row = statement.Query();
            while (row.Read())
                items.Add(new ItemDescriptor(row.GetString(9), new ItemKey(row.GetString(0), row.GetString(1)), row.GetString(2), row.GetInt32(3), row.GetString(4), row.GetString(5), row.GetInt32(6), row.GetInt32(7), row.GetString(8)));
            return items;
        }
        catch
        {
            items.Dispose();
            throw;
        }
        finally
        {
            builder.Dispose();
        }
    }
}
