using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Stores one row per address and network pair, holding flags plus optional payload and metadata
/// blobs. Statements are prepared in PrepareQueries and released in ReleaseQueries, so they exist
/// only between those two calls.
/// </summary>
internal sealed class PoolRepository : Table, CacheEntry, IStoreComponent, IHasId<string>, IDisposable
{
    #region Fields

    private SqlStatements _insertStatement = null!;
    private SqlStatements _hasStatement = null!;
    private SqlStatements _hasStatementWithNetworkId = null!;
    private SqlStatements _getStatementWithNetworkId = null!;
    private SqlStatements _getStatement = null!;

    #endregion

    #region Constructors

    public PoolRepository(DatabaseOptions options, string id, bool isTemporary = false) : base(options, id, isTemporary)
    {
    }

    #endregion

    #region Methods

    public async ValueTask<PooledResult<PoolEntry>> GetItemsAsync(string? networkId = null, CancellationToken cancellationToken = default)
    {
        await WaitInitializerAsync(cancellationToken, true).ConfigureAwait(false);
        var items = default(PooledItemOrList<PoolEntry>);
        // Blob bytes are read into this shared buffer, and the entries point into it. That is why
        // the buffer is handed to the result and must live as long as the entries.
        var buffer = default(PooledBufferWriterSlim<byte>);
        try
        {
            // Every statement shares one connection, so each query or insert holds this lock while
            // it binds and runs.
            using var connectionLock = ConnectionFactory.LockConnection();
            using var reader = Query(networkId);
            while (reader.Read())
            {
                // Column order here follows AddColumns: a, n, f, p, m.
                items.Add(new PoolEntry(new ItemKey(reader.GetText(0), reader.GetText(1)), reader.GetInteger(2), reader.GetBlob(3, ref buffer),
                    reader.GetBlob(4, ref buffer)));
            }

            // On success the result owns both the list and the buffer. On failure the catch below
            // disposes them, so nothing leaks when the read throws.
            return new PooledResult<PoolEntry>((PooledReadOnlyList<PoolEntry>)items, buffer);
        }
        catch
        {
            buffer.Dispose();
            items.Dispose();
            throw;
        }
    }

    public async ValueTask<bool> ContainsAsync(ItemKey id, CancellationToken cancellationToken = default)
    {
        Should.BeValid(!id.IsEmpty, nameof(id));
        await WaitInitializerAsync(cancellationToken, true).ConfigureAwait(false);
        using var connectionLock = ConnectionFactory.LockConnection();
        _hasStatement.BeginQuery();
        _hasStatement.Bind(id.Address, "@a");
        _hasStatement.Bind(id.NetworkId, "@n");
        // The key is the primary key, so the count can only be 0 or 1.
        return _hasStatement.ExecuteInt64() != 0;
    }

    public async ValueTask<bool> ContainsIdAsync(string networkId, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(networkId);
        await WaitInitializerAsync(cancellationToken, true).ConfigureAwait(false);
        using var connectionLock = ConnectionFactory.LockConnection();
        _hasStatementWithNetworkId.BeginQuery();
        _hasStatementWithNetworkId.Bind(networkId, "@n");
        return _hasStatementWithNetworkId.ExecuteInt64() != 0;
    }

    public async Task SaveEntryAsync(PoolEntry entry, CancellationToken cancellationToken = default)
    {
        // Internal entries are refused, so only non-internal entries can be written here.
        Should.BeValid(!entry.IsInternal(), nameof(entry));
        await WaitInitializerAsync(cancellationToken, true).ConfigureAwait(false);
        using var connectionLock = ConnectionFactory.LockConnection();
        _insertStatement.BeginQuery();
        _insertStatement.Bind(entry.Key.Address, "@a");
        _insertStatement.Bind(entry.Key.NetworkId, "@n");
        _insertStatement.Bind(entry.Flags, "@f");
        _insertStatement.Bind(entry.Payload.Span, "@p");
        _insertStatement.Bind(entry.Metadata.Span, "@m");
        _insertStatement.ExecuteNonQuery();
    }

    protected override int PrepareQueries(SchemaBuilder builder, int? version)
    {
        // The table is keyed on (a, n), so an address can have one row per network. The blobs p
        // and m may be null.
        builder.CreateTable(Id, true)
            .Column("a").NotNull().Next()
            .Column("n").NotNull().Next()
            .IntegerColumn("f").NotNull().Next()
            .Column("p").Next()
            .Column("m").Next()
            .PrimaryKey("a", "n")
            .EndTable()
            .Execute(ConnectionFactory);
        _getStatement = AddColumns(builder.Reset(true).Select()).From(Id).Prepare(ConnectionFactory);
        // This builds on the previous select rather than resetting, so it adds a WHERE on n to the
        // same full-column query.
        _getStatementWithNetworkId = builder.Where().EqualTo("n", "@n").Prepare(ConnectionFactory);
        _hasStatement = builder.Reset(true)
            .Select()
            .CountAll()
            .From(Id)
            .Where()
            .EqualTo("a", "@a")
            .And()
            .EqualTo("n", "@n")
            .Prepare(ConnectionFactory);
        _hasStatementWithNetworkId = builder.Reset(true)
            .Select()
            .CountAll()
            .From(Id)
            .Where()
            .EqualTo("n", "@n")
            .Prepare(ConnectionFactory);
        // The insert lists every column in the same order as the bound parameters @a..@m.
        _insertStatement = AddColumns(builder.InsertInto(Id, true))
            .Values()
            .Item("@a")
            .Item("@n")
            .Item("@f")
            .Item("@p")
            .LastItem("@m")
            .EndValues()
            .Prepare(ConnectionFactory);
        // The index on n is created only when the stored version is 0 or below. A null version
        // compares false, so it skips the index too. Returning 1 records the current schema
        // version.
        if (version <= 0)
            CreateIndex(builder, "n");
        return 1;
    }

    protected override void ReleaseQueries()
    {
        _insertStatement.Dispose();
        _hasStatement.Dispose();
        _hasStatementWithNetworkId.Dispose();
        _getStatementWithNetworkId.Dispose();
        _getStatement.Dispose();
        base.ReleaseQueries();
    }

    private static SchemaBuilder AddColumns(SchemaBuilder builder) =>
        builder.Item("a").Item("n").Item("f").Item("p").LastItem("m");

    /// <summary>
    /// A null networkId returns every row, and a non-null one filters by network.
    /// </summary>
    private SqlStatements.DbRow Query(string? networkId)
    {
        if (networkId == null)
            return _getStatement.Query();

        _getStatementWithNetworkId.BeginQuery();
        _getStatementWithNetworkId.Bind(networkId, "@n");
        return _getStatementWithNetworkId.Query();
    }

    #endregion
}
