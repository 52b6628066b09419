/*
 * Stores at most one binding per item key in a SQLite table named by Id. Columns a and n hold the
 * key's value and scope, c the target id, b the kind and p the value. Each public method first
 * awaits EnsureInitializedAsync and then uses statements prepared in CreateTables while holding
 * the connection lock. RunAsync replaces a row in a transaction. ExistsAsync and FindItemAsync
 * share the same select. DisposeStatements releases the prepared statements.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed class BindingRequestHandler : Table, CacheFlagValue, IStoreComponent, IHasId<string>, IDisposable
{
    #region Fields

    /// <summary>
    /// Prepared in CreateTables and null until then, which is why every public method awaits
    /// EnsureInitializedAsync first.
    /// </summary>
    private SqlStatements _insert = null!;
    private SqlStatements _select = null!;
    private SqlStatements _delete = null!;

    #endregion

    #region Constructors

    public BindingRequestHandler(SqliteDatabase options, string id, bool value) : base(options, id, value)
    {
    }

    #endregion

    #region Methods

    public async Task RunAsync(ItemKey key, ItemBinding binding, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        // The lock serializes use of the shared prepared statements, so concurrent callers cannot
        // overwrite each other's parameter bindings.
        using (Connection.Lock())
        using (var scope = ScopeProvider.BeginTransaction(Connection))
        using (var buffer = PooledBufferWriterSlim.Get<char>(false))
        {
            // Deleting and then inserting in one transaction replaces any existing row for the (a,
            // n) primary key instead of failing on a duplicate.
            _delete.Reset();
            _delete.Bind(key.Value, "@a");
            _delete.Bind(key.Scope, "@n");
            _delete.Execute();
            _insert.Reset();
            _insert.Bind(key.Value, "@a");
            _insert.Bind(key.Scope, "@n");
            _insert.Bind(binding.Target.Value, "@c");
            _insert.Bind(binding.Kind, "@b");
            _insert.Bind(binding.Value, "@p");
            _insert.Execute();
            scope.Commit();
        }
    }

    public async Task<bool> ExistsAsync(ItemKey key, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using (Connection.Lock())
        {
            // Reset clears the previous run of this shared statement before rebinding; only the
            // presence of a first row matters here.
            _select.Reset();
            _select.Bind(key.Value, "@a");
            _select.Bind(key.Scope, "@n");
            using (var row = _select.Query())
                return row.Read();
        }
    }

    public async ValueTask<ItemBinding?> FindItemAsync(ItemKey key, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using (Connection.Lock())
        {
            _select.Reset();
            _select.Bind(key.Value, "@a");
            _select.Bind(key.Scope, "@n");
            using (var row = _select.Query())
            {
                if (row.Read())
                {
                    var targetId = row.GetString(0);
                    var kind = row.GetInt32(1);
                    // An empty or null target column yields a default ItemKey; otherwise the
                    // target takes the looked-up key's scope, e.g. key ("x","s") with c = "y"
                    // gives target ("y","s").
                    var target = !string.IsNullOrEmpty(targetId) ? new ItemKey(targetId, key.Scope) : default;
                    // Column indexes follow the select order c, b, p.
                    return new ItemBinding(kind, target, row.GetInt64(2));
                }

                // No row for this key and scope.
                return null;
            }
        }
    }

    protected override int CreateTables(SchemaBuilder builder, int? version)
    {
        // The primary key on (a, n) allows one row per key value and scope.
        builder.CreateTable(Id, true).TextColumn("a").NotNull().Comma().TextColumn("n").NotNull().Comma().TextColumn("c").Comma().IntegerColumn("b").NotNull().Comma().IntegerColumn("p").Comma()
               .PrimaryKey("a", "n").EndTable().Execute(Connection);
        _insert = builder.InsertInto(Id, true).AppendItem("a").AppendItem("n").AppendItem("c").AppendItem("b").Append("p").Values().AppendItem("@a").AppendItem("@n").AppendItem("@c").AppendItem("@b")
                         .Append("@p").EndValues().Prepare(Connection);
        _select = builder.Reset(true).Select().AppendItem("c").AppendItem("b").Append("p").From(Id).Where().Equal("a", "@a").And().Equal("n", "@n").Prepare(Connection);
        _delete = builder.DeleteFrom(Id, true).Where().Equal("a", "@a").And().Equal("n", "@n").Prepare(Connection);
        return 0;
    }

    protected override void DisposeStatements()
    {
        // The statements are disposed before the base class disposes its own.
        _insert.Dispose();
        _select.Dispose();
        _delete.Dispose();
        base.DisposeStatements();
    }

    #endregion
}
