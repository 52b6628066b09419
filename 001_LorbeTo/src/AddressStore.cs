/*
 * Stores address entries in one SQLite table keyed by address and network. Three prepared
 * statements are created in CreateTables and reused by every query. Each public method first
 * awaits EnsureInitializedAsync, then holds the connection lock while it resets, binds and runs
 * its statement, because the statements are shared fields. Saving the same address and network
 * again replaces the row instead of adding one, and a null network reads every row.
 */
using VelvoTix;
using VelvoTix.Collections;

internal sealed class AddressStore : Table, CacheText, IStoreComponent
{
    private const int Version = 1;

    /// <summary>
    /// Assigned in CreateTables and null until then, so they may only be used after
    /// EnsureInitializedAsync has run.
    /// </summary>
    private SqlStatements _selectStatement = null!;
    private SqlStatements _existsStatement = null!;
    private SqlStatements _insertStatement = null!;

    public AddressStore(SqliteDatabase options, string id, bool readOnly = false) : base(options, id, readOnly) { }

    public async ValueTask<PooledReadOnlyList<CachedEntry>> GetAddressesAsync(string? network = null, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        PooledItemOrList<CachedEntry> list = default;
        try
        {
            using var _ = Connection.Lock();
            _selectStatement.Reset();
            // A null network makes the IsNull(@n) branch match, so every row is returned whatever
            // its network.
            _selectStatement.Bind(network, "@n");
            using var reader = _selectStatement.Query();
            while (reader.Read())
                list.Add(new CachedEntry(reader.GetString(2), reader.GetString(0), reader.GetString(1), reader.GetInt64(3), reader.GetInt64(4)));
            // On success the pooled list goes to the caller, who owns and disposes it; the catch
            // below releases it only when reading fails.
            return (PooledReadOnlyList<CachedEntry>)list;
        }
        catch
        {
            list.Dispose();
            throw;
        }
    }

    public async Task SaveAddressAsync(CachedEntry entry, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(entry, nameof(entry));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using var _ = Connection.Lock();
        _insertStatement.Reset();
        _insertStatement.Bind(entry.Address, "@a");
        _insertStatement.Bind(entry.Name, "@nn");
        _insertStatement.Bind(entry.Network, "@n");
        _insertStatement.Bind(entry.Flags, "@f");
        _insertStatement.Bind(entry.UpdateDate, "@d");
        _insertStatement.Execute();
    }

    public async ValueTask<bool> ExistsAsync(CachedEntry entry, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(entry, nameof(entry));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using var _ = Connection.Lock();
        _existsStatement.Reset();
        _existsStatement.Bind(entry.Address, "@a");
        _existsStatement.Bind(entry.Network, "@n");
        // Any nonzero result from the exists query counts as a row being present.
        return _existsStatement.Execute() != 0;
    }

    protected override void DisposeStatements()
    {
        _selectStatement.Dispose();
        _insertStatement.Dispose();
        _existsStatement.Dispose();
        base.DisposeStatements();
    }

    protected override int CreateTables(SchemaBuilder builder, int? version)
    {
        builder.CreateTable(Id, true)
            .TextColumn("a").NotNull().Comma()
            .TextColumn("n").NotNull().Comma()
            .TextColumn("nn").NotNull().Comma()
            .IntegerColumn("f").NotNull().Comma()
            .IntegerColumn("d").NotNull().Comma()
            .PrimaryKey("a", "n")
            .EndTable()
            .Execute(Connection);

        _selectStatement = builder.Reset(true)
            .Select()
            .AppendItem("a")
            .AppendItem("n")
            .AppendItem("nn")
            .AppendItem("f")
            .Append("d")
            .From(Id)
            .Where()
            .IsNull("@n")
            .Or()
            .Equal("@n", "n")
            .Prepare(Connection);

        _insertStatement = builder.InsertOrReplace(Id, true)
            .AppendItem("a")
            .AppendItem("n")
            .AppendItem("nn")
            .AppendItem("f")
            .Append("d")
            .Values()
            .AppendItem("@a")
            .AppendItem("@n")
            .AppendItem("@nn")
            .AppendItem("@f")
            .Append("@d")
            .EndValues()
            .Prepare(Connection);

        _existsStatement = builder.SelectExists(Id, true)
            .Where()
            .Equal("a", "@a")
            .And()
            .Equal("n", "@n")
            .Prepare(Connection);

        // A null version compares false here, so the index on n is built only for a stored version
        // of zero or less.
        if (version <= 0)
            CreateIndex(builder, "n");

        return Version;
    }
}
