using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed class PageStore : Table, ApiDispatchResult, IStoreComponent, IHasId<string>, IDisposable
{
    private SqlStatements _countByKey = null!;
    private SqlStatements _insert = null!;
    private SqlStatements _selectByKey = null!;
    private SqlStatements _selectByGroup = null!;
    private SqlStatements _deleteByKey = null!;

    public PageStore(SqliteDatabase options, string id, bool canUseCache = false) : base(options, id, canUseCache)
    {
    }

    public async ValueTask<bool> RemoveAsync(string key, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(key, nameof(key));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using (Connection.Lock())
        {
            _deleteByKey.Reset();
            _deleteByKey.Bind(key, "@k");
            return _deleteByKey.Execute() != 0;
        }
    }

    public async ValueTask<ApiInvocation> GetPageAsync(string key, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(key, nameof(key));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using (Connection.Lock())
        {
            _selectByKey.Reset();
            _selectByKey.Bind(key, "@k");
            using (var row = _selectByKey.Query())
            {
                // Only the first row is read, since k is the primary key. When nothing matches,
                // the default (empty) entry is returned.
                if (row.Read())
                    return GetEntry(row);
                return default;
            }
        }
    }

    public async ValueTask<PooledReadOnlyList<ApiInvocation>> GetPagesByGroupAsync(byte group, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        // Entries are gathered in a pooled list and handed to the caller, who then owns both the
        // entries and the list.
        var items = default(PooledItemOrList<ApiInvocation>);
        try
        {
            using (Connection.Lock())
            {
                _selectByGroup.Reset();
                _selectByGroup.Bind(group, "@f1");
                using (var row = _selectByGroup.Query())
                {
                    while (row.Read())
                        items.Add(GetEntry(row));
                    return (PooledReadOnlyList<ApiInvocation>)items;
                }
            }
        }
        catch
        {
            // When reading fails, every entry read so far is disposed along with the pooled list,
            // and then the exception is rethrown.
            foreach (var item in items)
                item.Dispose();
            items.Dispose();
            throw;
        }
    }

    public async Task SetAsync(ApiInvocation entry, CancellationToken cancellationToken = default)
    {
        // An empty entry is rejected before the table is touched.
        Should.BeValid(!entry.IsEmpty, nameof(entry));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        Insert(entry);
    }

    public async ValueTask<bool> ContainsAsync(string key, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(key, nameof(key));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using (Connection.Lock())
        {
            _countByKey.Reset();
            _countByKey.Bind(key, "@k");
            return _countByKey.Execute() != 0;
        }
    }

    protected override int CreateTables(SchemaBuilder builder, int? version)
    {
        // The column order here (k, v, f, f1, d) is the order both SELECT statements return, and
        // GetEntry reads the values back by those positions.
        builder.CreateTable(Id, true)
            .TextColumn("k").NotNull().PrimaryKey().Comma()
            .IntegerColumn("v").NotNull().Comma()
            .IntegerColumn("f").NotNull().Comma()
            .IntegerColumn("f1").NotNull().Comma()
            .BlobColumn("d").NotNull()
            .EndTable()
            .Execute(Connection);
        // Each statement is prepared once and reused. Every caller resets it and binds parameters
        // while holding the connection lock.
        _countByKey = builder.Reset(true).Select().CountAll().From(Id).Where().Equal("k", "@k").Prepare(Connection);
        _insert = builder.InsertInto(Id, true)
            .AppendItem("k")
            .AppendItem("v")
            .AppendItem("f")
            .AppendItem("f1")
            .Append("d")
            .Values()
            .AppendItem("@k")
            .AppendItem("@v")
            .AppendItem("@f")
            .AppendItem("@f1")
            .Append("@d")
            .EndValues()
            .Prepare(Connection);
        _selectByKey = builder.Reset(true).Select().AppendItem("k").AppendItem("v").AppendItem("f").AppendItem("f1").Append("d").From(Id).Where().Equal("k", "@k").Prepare(Connection);
        // Rows are filtered by the group stored in column f1, and the group is bound as an
        // integer.
        _selectByGroup = builder.Reset(true).Select().AppendItem("k").AppendItem("v").AppendItem("f").AppendItem("f1").Append("d").From(Id).Where().Equal("f1", "@f1").Prepare(Connection);
        _deleteByKey = builder.DeleteFrom(Id, true).Where().Equal("k", "@k").Prepare(Connection);
        // Zero is returned whatever version is passed in.
        return 0;
    }

    protected override void DisposeStatements()
    {
        // Every statement prepared in CreateTables is disposed here before the base class
        // cleans up.
        _insert.Dispose();
        _deleteByKey.Dispose();
        _selectByKey.Dispose();
        _selectByGroup.Dispose();
        _countByKey.Dispose();
        base.DisposeStatements();
    }

    private static ApiInvocation GetEntry(SqlStatements.DbRow row)
    {
        var key = row.GetString(0);
        // Values are stored as integers and narrowed back to byte, so anything written outside the
        // byte range loses its high bits.
        var value = (byte)row.GetInt32(1);
        var kind = (byte)row.GetInt32(2);
        var group = (byte)row.GetInt32(3);
        return new ApiInvocation(key, value, kind, group, row.GetBlob(4));
    }

    private void Insert(ApiInvocation entry)
    {
        using (Connection.Lock())
        {
            _insert.Reset();
            _insert.Bind(entry.Key, "@k");
            // Byte-sized fields are widened to int because they are bound as integer parameters.
            _insert.Bind(entry.Value, "@v");
            _insert.Bind(entry.Kind, "@f");
            _insert.Bind(entry.Group, "@f1");
            // The data is rented only for the time it takes to bind and execute. The finally block
            // releases it even when the insert throws.
            SecretBuffer buffer = entry.Data.Rent();
            try
            {
                _insert.Bind(buffer.Memory, "@d");
                _insert.Execute();
            }
            finally
            {
                buffer.Release();
            }
        }
    }
}
