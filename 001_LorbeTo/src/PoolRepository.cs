/*
 * Persists pool entries in one SQLite table keyed by the column pair a and n, with f holding
 * integer flags and p and m holding nullable blobs. Each public method first awaits
 * EnsureInitializedAsync and then holds Connection.Lock() while it resets, binds and runs a
 * prepared statement, so callers do not interleave on a shared statement. GetItemsAsync reads
 * every row, or one network's rows, into pooled storage that the caller must dispose. The two
 * Contains methods run COUNT queries, and SaveEntryAsync runs the prepared insert.
 */
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Stores one row per address and network pair, holding flags plus optional payload and metadata
/// blobs. Statements are prepared in CreateTables and released in DisposeStatements, so they exist
/// only between those two calls.
/// </summary>
internal sealed class PoolRepository : Table, CacheEntry, IStoreComponent, IHasId<string>, IDisposable
{
    #region Fields

    /// <summary>
    /// All five statements are assigned in CreateTables; before that they are only null
    /// placeholders.
    /// </summary>
    private SqlStatements _insertStatement = null!;
    private SqlStatements _hasStatement = null!;
    private SqlStatements _hasStatementWithNetworkId = null!;
    private SqlStatements _getStatementWithNetworkId = null!;
    private SqlStatements _getStatement = null!;

    #endregion

    #region Constructors

    public PoolRepository(SqliteDatabase options, string id, bool isTemporary = false) : base(options, id, isTemporary)
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// A null networkId returns every row; otherwise only rows whose n column equals it. The list
    /// and the blob buffer are both handed to the returned PooledResult, which the caller must
    /// dispose.
    /// </summary>
    public async ValueTask<PooledResult<PoolEntry>> GetItemsAsync(string? networkId = null, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        // Both start empty; on success ownership passes to the result, so they are disposed here
        // only when reading fails.
        var items = default(PooledItemOrList<PoolEntry>);
        var buffer = default(PooledBufferWriterSlim<byte>);
        try
        {
            using var connectionLock = Connection.Lock();
            using var reader = Query(networkId);
            while (reader.Read())
            {
                // Columns are read in AddColumns order (a, n, f, p, m); a becomes the key's Value
                // and n its Scope, matching the bindings in SaveEntryAsync.
                items.Add(new PoolEntry(new ItemKey(reader.GetString(0), reader.GetString(1)), reader.GetInt32(2), reader.GetBlob(3, ref buffer),
                    reader.GetBlob(4, ref buffer)));
            }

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
        // Rejects an empty key before the database is touched.
        Should.BeValid(!id.IsEmpty, nameof(id));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using var connectionLock = Connection.Lock();
        _hasStatement.Reset();
        _hasStatement.Bind(id.Value, "@a");
        _hasStatement.Bind(id.Scope, "@n");
        // The count can only be 0 or 1, because (a, n) is the primary key, so nonzero means the
        // row exists.
        return _hasStatement.Execute() != 0;
    }

    public async ValueTask<bool> ContainsIdAsync(string networkId, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(networkId);
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using var connectionLock = Connection.Lock();
        _hasStatementWithNetworkId.Reset();
        _hasStatementWithNetworkId.Bind(networkId, "@n");
        // Any positive count of rows for this network gives true.
        return _hasStatementWithNetworkId.Execute() != 0;
    }

    public async Task SaveEntryAsync(PoolEntry entry, CancellationToken cancellationToken = default)
    {
        // Internal entries are refused before anything is bound or executed.
        Should.BeValid(!entry.IsInternal(), nameof(entry));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using var connectionLock = Connection.Lock();
        _insertStatement.Reset();
        _insertStatement.Bind(entry.Key.Value, "@a");
        _insertStatement.Bind(entry.Key.Scope, "@n");
        _insertStatement.Bind(entry.Flags, "@f");
        // Payload and Metadata are bound as byte spans while the lock is held, up to Execute.
        _insertStatement.Bind(entry.Payload.Span, "@p");
        _insertStatement.Bind(entry.Metadata.Span, "@m");
        _insertStatement.Execute();
    }

    protected override int CreateTables(SchemaBuilder builder, int? version)
    {
        // The composite primary key (a, n) allows at most one row per address and network pair; p
        // and m lack NotNull, so they accept nulls.
        builder.CreateTable(Id, true)
            .Column("a").NotNull().Comma()
            .Column("n").NotNull().Comma()
            .IntegerColumn("f").NotNull().Comma()
            .Column("p").Comma()
            .Column("m").Comma()
            .PrimaryKey("a", "n")
            .EndTable()
            .Execute(Connection);
        // The filtered select on the next line extends this same builder with a WHERE on n, so it
        // must come straight after this one with no Reset between them.
        _getStatement = AddColumns(builder.Reset(true).Select()).From(Id).Prepare(Connection);
        _getStatementWithNetworkId = builder.Where().Equal("n", "@n").Prepare(Connection);
        // Reset(true) clears the builder so that each following statement starts fresh.
        _hasStatement = builder.Reset(true)
            .Select()
            .CountAll()
            .From(Id)
            .Where()
            .Equal("a", "@a")
            .And()
            .Equal("n", "@n")
            .Prepare(Connection);
        _hasStatementWithNetworkId = builder.Reset(true)
            .Select()
            .CountAll()
            .From(Id)
            .Where()
            .Equal("n", "@n")
            .Prepare(Connection);
        // The parameter order @a, @n, @f, @p, @m must follow AddColumns' column order, or values
        // land in the wrong columns.
        _insertStatement = AddColumns(builder.InsertInto(Id, true))
            .Values()
            .AppendItem("@a")
            .AppendItem("@n")
            .AppendItem("@f")
            .AppendItem("@p")
            .Append("@m")
            .EndValues()
            .Prepare(Connection);
        // A null version compares false here, so the index on n is created only for a version of 0
        // or below; 1 is returned whatever version came in.
        if (version <= 0)
            CreateIndex(builder, "n");
        return 1;
    }

    protected override void DisposeStatements()
    {
        // Releases every statement prepared in CreateTables before the base class does its own
        // cleanup.
        _insertStatement.Dispose();
        _hasStatement.Dispose();
        _hasStatementWithNetworkId.Dispose();
        _getStatementWithNetworkId.Dispose();
        _getStatement.Dispose();
        base.DisposeStatements();
    }

    private static SchemaBuilder AddColumns(SchemaBuilder builder) =>
        builder.AppendItem("a").AppendItem("n").AppendItem("f").AppendItem("p").Append("m");

    private SqlStatements.DbRow Query(string? networkId)
    {
        if (networkId == null)
            return _getStatement.Query();

        _getStatementWithNetworkId.Reset();
        _getStatementWithNetworkId.Bind(networkId, "@n");
        return _getStatementWithNetworkId.Query();
    }

    #endregion
}
