/*
 * Stores rows of account, coin, network and an integer flag value in one SQLite table, keyed by
 * account, coin and network. CreateTables builds the table and prepares the four statements, and
 * that is the only place they are assigned, so they must exist before any public method runs. Each
 * public method awaits EnsureInitializedAsync, then takes the connection lock while it resets,
 * binds and runs a single statement, so calls from different threads never share a statement at
 * the same time. Reads return pooled lists that the caller then owns.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed class PageStore2 : Table, CacheRecord, IStoreComponent, IHasId<string>, IDisposable
{
    private SqlStatements _selectAllStatement;
    private SqlStatements _selectStatement;
    private SqlStatements _deleteStatement;
    private SqlStatements _insertStatement;

    public PageStore2(SqliteDatabase options, string id, bool flag = false) : base(options, id, flag)
    {
    }

    /// <summary>
    /// Filters by the key's Value as account and its Scope as network, not by coin. Flags 0 returns
    /// every matching row; otherwise only rows with f &gt;= flags, so flags 2 returns rows with f 2
    /// or 3 but not 1.
    /// </summary>
    public async ValueTask<PooledReadOnlyList<PageEntry>> LoadPagesAsync(ItemKey key, int flags, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        // The pooled list is disposed only when reading fails; on success it goes to the caller,
        // who must dispose it.
        var result = default(PooledItemOrList<PageEntry>);
        try
        {
            using (Connection.Lock())
            {
                _selectStatement.Reset();
                _selectStatement.Bind(key.Value, "@a");
                _selectStatement.Bind(key.Scope, "@n");
                _selectStatement.Bind(flags, "@f");
                using var row = _selectStatement.Query();
                while (row.Read())
                    result.Add(new PageEntry(row.GetString(0), row.GetString(1), row.GetString(2), row.GetInt32(3)));
                return result;
            }
        }
        catch
        {
            result.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Same flag filter as LoadPagesAsync, but over the whole table, with no account or network
    /// condition.
    /// </summary>
    public async ValueTask<PooledReadOnlyList<PageEntry>> LoadPagesByKeyAsync(int flags, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        var result = default(PooledItemOrList<PageEntry>);
        try
        {
            using (Connection.Lock())
            {
                _selectAllStatement.Reset();
                _selectAllStatement.Bind(flags, "@f");
                using var row = _selectAllStatement.Query();
                while (row.Read())
                    result.Add(new PageEntry(row.GetString(0), row.GetString(1), row.GetString(2), row.GetInt32(3)));
                return result;
            }
        }
        catch
        {
            result.Dispose();
            throw;
        }
    }

    public async Task SavePageAsync(PageEntry entry, CancellationToken cancellationToken = default)
    {
        // An empty entry is rejected before any database work.
        Should.BeValid(!entry.IsEmpty, "entry");
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using (Connection.Lock())
        {
            _insertStatement.Reset();
            _insertStatement.Bind(entry.Account, "@a");
            _insertStatement.Bind(entry.Coin, "@c");
            _insertStatement.Bind(entry.Network, "@n");
            _insertStatement.Bind(entry.Flags, "@f");
            _insertStatement.Execute();
        }
    }

    /// <summary>
    /// Deletes the row with the entry's account, coin and network, ignoring its flags, and returns
    /// true when at least one row was removed, false when none matched.
    /// </summary>
    public async ValueTask<bool> TryUpdatePageAsync(PageEntry entry, CancellationToken cancellationToken = default)
    {
        Should.BeValid(!entry.IsEmpty, "entry");
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using (Connection.Lock())
        {
            _deleteStatement.Reset();
            _deleteStatement.Bind(entry.Account, "@a");
            _deleteStatement.Bind(entry.Coin, "@c");
            _deleteStatement.Bind(entry.Network, "@n");
            return _deleteStatement.Execute() != 0;
        }
    }

    /// <summary>
    /// Releases all four prepared statements before the base class cleans up its own.
    /// </summary>
    protected override void DisposeStatements()
    {
        _selectAllStatement.Dispose();
        _insertStatement.Dispose();
        _deleteStatement.Dispose();
        _selectStatement.Dispose();
        base.DisposeStatements();
    }

    protected override int CreateTables(SchemaBuilder builder, int? version)
    {
        // The composite primary key lets one account hold a row for each coin and network pair.
        builder.CreateTable(Id, true)
            .TextColumn("a").NotNull().Comma()
            .TextColumn("c").NotNull().Comma()
            .TextColumn("n").NotNull().Comma()
            .IntegerColumn("f").NotNull().Comma()
            .PrimaryKey("a", "c", "n")
            .EndTable()
            .Execute(Connection);
        _selectStatement = builder.Reset(true).Select()
            .AppendItem("a").AppendItem("c").AppendItem("n").Append("f")
            .From(Id)
            .Where().Equal("a", "@a")
            .And().Equal("n", "@n")
            .And().Append('(').Equal("@f", 0).Or().GreaterOrEqual("f", "@f").Append(')')
            .Prepare(Connection);
        _selectAllStatement = builder.Reset(true).Select()
            .AppendItem("a").AppendItem("c").AppendItem("n").Append("f")
            .From(Id)
            .Where().Equal("@f", 0).Or().GreaterOrEqual("f", "@f")
            .Prepare(Connection);
        _insertStatement = builder.InsertInto(Id, true)
            .AppendItem("a").AppendItem("c").AppendItem("n").Append("f")
            .Values()
            .AppendItem("@a").AppendItem("@c").AppendItem("@n").Append("@f")
            .EndValues()
            .Prepare(Connection);
        _deleteStatement = builder.DeleteFrom(Id, true)
            .Where().Equal("a", "@a")
            .And().Equal("c", "@c")
            .And().Equal("n", "@n")
            .Prepare(Connection);
        // A null version compares false here, so the network index is created only for a version
        // of zero or less.
        if (version <= 0)
            CreateIndex(builder, "n");
        // The returned 1 is the schema version for this table.
        return 1;
    }
}
