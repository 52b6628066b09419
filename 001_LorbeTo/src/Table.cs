using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;

/// <summary>
/// A table of the app's SQLite storage. The loader calls Initialize with the schema version stored
/// for the table (null for a new one); CreateTables creates or upgrades the table, prepares the
/// statements and returns the version to store. Every public method of a table waits for that
/// first.
/// </summary>
internal abstract class Table : DisposableBase, IStoreComponent, IHasId<string>, IDisposable
{
    private readonly TaskCompletionSource _initialized;
    private readonly SqliteDatabase _connection;
    private readonly string _id;

    protected Table(SqliteDatabase connection, string id, bool isTemporary)
    {
        Should.NotBeNull(connection, nameof(connection));
        Should.NotBeNull(id, nameof(id));
        _connection = connection;
        _id = id;
        _initialized = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
    }

    public string Id => _id;

    public SqliteDatabase Connection => _connection;

    public bool IsInitialized => _initialized.Task.IsCompletedSuccessfully;

    /// <summary>
    /// Creates or upgrades the table from the stored version and returns the version to store.
    /// </summary>
    public int Initialize(int? version)
    {
        ThrowIfDisposed();
        try
        {
            int newVersion;
            using (Connection.Lock())
            using (var builder = SchemaBuilder.Get())
                newVersion = CreateTables(builder, version);
            _initialized.TrySetResult();
            return newVersion;
        }
        catch (Exception e)
        {
            _initialized.TrySetException(e);
            throw;
        }
    }

    public async ValueTask EnsureInitializedAsync(CancellationToken cancellationToken, bool throwIfDisposed)
    {
        await _initialized.Task.WaitAsync(cancellationToken).ConfigureAwait(false);
        if (throwIfDisposed)
            ThrowIfDisposed();
    }

    protected abstract int CreateTables(SchemaBuilder builder, int? version);

    /// <summary>
    /// Disposes the table's prepared statements; runs only when Initialize has prepared them.
    /// </summary>
    protected virtual void DisposeStatements()
    {
    }

    protected void CreateIndex(SchemaBuilder builder, string column)
    {
        builder.Reset(true).Append("CREATE INDEX IF NOT EXISTS ").TableName(string.Concat(Id, "_", column)).Append(" ON ").TableName(Id)
            .Append(" (").Append(column).Append(')').Execute(Connection);
    }

    protected override void DisposeInternal()
    {
        using (Connection.Lock())
        {
            if (IsInitialized)
                DisposeStatements();
        }
    }
}
