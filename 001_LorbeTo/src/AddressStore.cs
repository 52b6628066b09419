using VelvoTix;
using VelvoTix.Collections;

/// <summary>
/// Address cache table keyed by address and network together, so one address can be stored once per
/// network.
/// </summary>
internal sealed class AddressStore : Table, CacheText, IStoreComponent
{
    private const int Version = 1;

    private SqlStatements _selectStatement = null!;
    private SqlStatements _existsStatement = null!;
    private SqlStatements _insertStatement = null!;

    public AddressStore(DatabaseOptions options, string id, bool readOnly = false) : base(options, id, readOnly) { }

    /// <summary>
    /// A null network selects every row; otherwise only rows for that network. The pooled list is
    /// disposed if reading fails, so the caller owns it only on success.
    /// </summary>
    public async ValueTask<PooledReadOnlyList<CachedEntry>> GetAddressesAsync(string? network = null, CancellationToken cancellationToken = default)
    {
        await OpenAsync(cancellationToken, true).ConfigureAwait(false);
        PooledItemOrList<CachedEntry> list = default;
        try
        {
            // The prepared statements are shared fields, so binding and reading must stay under
            // the write lock to keep another caller from rebinding them mid-read.
            using var _ = ThreadWideWriteLock.EnterScope();
            _selectStatement.Init();
            _selectStatement.Parameters(network, "@n");
            using var reader = _selectStatement.Reader();
            while (reader.MoveNext())
                list.Add(new CachedEntry(reader.GetString(2), reader.GetString(0), reader.GetString(1), reader.GetInt64(3), (long)reader.GetInt64(4)));
            return (PooledReadOnlyList<CachedEntry>)list;
        }
        catch
        {
            list.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Insert-or-replace: saving an existing address and network pair overwrites its name, flags
    /// and date instead of failing.
    /// </summary>
    public async Task SaveAddressAsync(CachedEntry entry, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(entry, nameof(entry));
        await OpenAsync(cancellationToken, true).ConfigureAwait(false);
        using var _ = ThreadWideWriteLock.EnterScope();
        _insertStatement.Init();
        _insertStatement.Parameters(entry.Address, "@a");
        _insertStatement.Parameters(entry.Name, "@nn");
        _insertStatement.Parameters(entry.Network, "@n");
        _insertStatement.Parameters(entry.Flags, "@f");
        _insertStatement.Parameters(entry.UpdateDate, "@d");
        _insertStatement.Execute();
    }

    /// <summary>
    /// True when a row with the same address and network exists; name, flags and date are not
    /// compared.
    /// </summary>
    public async ValueTask<bool> ExistsAsync(CachedEntry entry, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(entry, nameof(entry));
        await OpenAsync(cancellationToken, true).ConfigureAwait(false);
        using var _ = ThreadWideWriteLock.EnterScope();
        _existsStatement.Init();
        _existsStatement.Parameters(entry.Address, "@a");
        _existsStatement.Parameters(entry.Network, "@n");
        return _existsStatement.Execute() != 0;
    }

    protected override void ReleaseStatements()
    {
        _selectStatement.Dispose();
        _insertStatement.Dispose();
        _existsStatement.Dispose();
        base.ReleaseStatements();
    }

    /// <summary>
    /// Creates the table and prepares all three statements; the returned version is what the caller
    /// records for this schema.
    /// </summary>
    protected override int CreateSchema(SchemaBuilder builder, int? version)
    {
        builder.CreateTable(Id, true)
            .TextColumn("a").NotNull().Comma()
            .TextColumn("n").NotNull().Comma()
            .TextColumn("nn").NotNull().Comma()
            .IntegerColumn("f").NotNull().Comma()
            .IntegerColumn("d").NotNull().Comma()
            .PrimaryKey("a", "n")
            .EndTable()
            .Execute(ThreadWideWriteLock);

        _selectStatement = builder.Select(true)
            .Columns()
            .Column("a")
            .Column("n")
            .Column("nn")
            .Column("f")
            .LastColumn("d")
            .From(Id)
            .Where()
            .IsNull("@n")
            .Or()
            .IsEqual("@n", "n")
            .Prepare(ThreadWideWriteLock);

        _insertStatement = builder.InsertOrReplace(Id, true)
            .Column("a")
            .Column("n")
            .Column("nn")
            .Column("f")
            .LastColumn("d")
            .Values()
            .Column("@a")
            .Column("@n")
            .Column("@nn")
            .Column("@f")
            .LastColumn("@d")
            .EndValues()
            .Prepare(ThreadWideWriteLock);

        _existsStatement = builder.SelectExists(Id, true)
            .Where()
            .IsEqual("a", "@a")
            .And()
            .Clause()
            .IsEqual("n", "@n")
            .Prepare(ThreadWideWriteLock);

        // The network index is added only when the stored version is zero or less; a null version
        // compares false, so no index is made then.
        if (version <= 0)
            CreateIndex(builder, "n");

        return Version;
    }
}
