/*
 * Stores lists of items per (value, scope) key in one SQLite table, using three prepared
 * statements that CreateTables builds. Each public method awaits EnsureInitializedAsync and then
 * uses a statement while holding Connection.Lock(). Saving replaces the key's rows in one
 * transaction: it deletes all rows for (a, n) and then inserts each item. Loading and the
 * existence check run the same SELECT. A schema version below 2 gets column d and an index on n.
 * DisposeStatements releases the statements.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed class SqliteTableStore : Table, CacheNumber, IStoreComponent, IHasId<string>, IDisposable
{
    /// <summary>
    /// These stay null until CreateTables assigns them.
    /// </summary>
    private SqlStatements insertStatement = null!;
    private SqlStatements selectStatement = null!;
    /// <summary>
    /// Despite its name, this holds a DELETE of every row matching (a, n).
    /// </summary>
    private SqlStatements existsStatement = null!;

    public SqliteTableStore(SqliteDatabase options, string id, bool flag) : base(options, id, flag)
    {
    }

    public async Task SaveItemsAsync(ItemKey key, PooledReadOnlyList<StoredItem> items, CancellationToken cancellationToken = default)
    {
        // An empty list returns before any database work, so rows already stored for the key are
        // left in place, not cleared.
        if (items.IsEmpty)
            return;

        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using var lockToken = Connection.Lock();
        // The lock is held for the whole delete-and-insert sequence. Commit runs only if every
        // insert succeeds.
        using var scope = ScopeProvider.BeginTransaction(Connection);
        // Deleting first turns a save into a replacement. For example, stored c1,c2 then saved
        // c2,c3 leaves exactly c2,c3, and the re-inserted c2 does not collide with the (a, n, c)
        // primary key.
        existsStatement.Reset();
        existsStatement.Bind(key.Value, "@a");
        existsStatement.Bind(key.Scope, "@n");
        existsStatement.Execute();
        foreach (var item in items)
        {
            // Reset clears the previous row's state before the same statement is bound again.
            insertStatement.Reset();
            insertStatement.Bind(key.Value, "@a");
            insertStatement.Bind(key.Scope, "@n");
            insertStatement.Bind(item.Key.Value, "@c");
            insertStatement.Bind(item.Value, "@b");
            insertStatement.Bind(item.Date, "@d");
            insertStatement.Bind(item.Payload, "@p");
            insertStatement.Execute();
        }

        scope.Commit();
    }

    public async Task<bool> ExistsAsync(ItemKey key, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using var lockToken = Connection.Lock();
        selectStatement.Reset();
        selectStatement.Bind(key.Value, "@a");
        selectStatement.Bind(key.Scope, "@n");
        using var row = selectStatement.Query();
        // True when at least one row matches (a, n).
        return row.Read();
    }

    public async ValueTask<PooledReadOnlyList<StoredItem>> LoadItemsAsync(ItemKey key, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        // On success the caller owns the pooled list and must dispose it. On any failure it is
        // disposed here before the exception is rethrown.
        var items = new PooledItemOrList<StoredItem>();
        try
        {
            using var lockToken = Connection.Lock();
            selectStatement.Reset();
            selectStatement.Bind(key.Value, "@a");
            selectStatement.Bind(key.Scope, "@n");
            using var row = selectStatement.Query();
            while (row.Read())
                items.Add(new StoredItem(new ItemKey(row.GetString(0), key.Scope), row.GetInt32(1), row.GetBytes(3), row.GetNullableInt64(2).GetValueOrDefault()));
            return items;
        }
        catch
        {
            items.Dispose();
            throw;
        }
    }

    protected override int CreateTables(SchemaBuilder builder, int? version)
    {
        // A null version compares as not below 2, so a new table skips the ALTER and the index.
        // Any failure of the ALTER is swallowed and setup continues.
        if (version < 2)
        {
            try
            {
                builder.Append("ALTER TABLE ").TableName(Id).Append(" ADD ").IntegerColumn("d").Execute(Connection);
                builder.Reset(true);
            }
            catch
            {
            }
        }

        // The primary key on (a, n, c) allows one row per item key within each value/scope pair.
        builder.CreateTable(Id, true).TextColumn("a").NotNull().Comma().TextColumn("n").NotNull().Comma().TextColumn("c").NotNull().Comma().IntegerColumn("b").NotNull().Comma().IntegerColumn("d").NotNull().Comma().BlobColumn("p").Comma().PrimaryKey("a", "n", "c").EndTable().Execute(Connection);
        insertStatement = builder.InsertInto(Id, true).AppendItem("a").AppendItem("n").AppendItem("c").AppendItem("b").AppendItem("d").Append("p").Values().AppendItem("@a").AppendItem("@n").AppendItem("@c").AppendItem("@b").AppendItem("@d").Append("@p").EndValues().Prepare(Connection);
        selectStatement = builder.Reset(true).Select().AppendItem("c").AppendItem("b").AppendItem("d").Append("p").From(Id).Where().Equal("a", "@a").And().Equal("n", "@n").Prepare(Connection);
        existsStatement = builder.DeleteFrom(Id, true).Where().Equal("a", "@a").And().Equal("n", "@n").Prepare(Connection);
        if (version < 2)
            CreateIndex(builder, "n");
        // Reports 2 as the schema version now in place.
        return 2;
    }

    protected override void DisposeStatements()
    {
        // This class's three statements are disposed before the base class releases its own.
        insertStatement.Dispose();
        selectStatement.Dispose();
        existsStatement.Dispose();
        base.DisposeStatements();
    }
}
