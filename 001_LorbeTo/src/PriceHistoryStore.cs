/*
 * Keeps price history rows in a SQLite table with four non-null columns: i, which is the text
 * primary key, rr, r and s. CreateTables creates the table and prepares the query, insert and
 * prune statements. LoadItemsAsync and SaveItemAsync both await EnsureInitializedAsync first, so
 * those statements exist before use, and both hold the connection lock while they run. Each save
 * inserts a row and then prunes the table down to the newest entries by rr.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed partial class PriceHistoryStore : Table, CacheDate, IStoreComponent, IHasId<string>, IDisposable
{
    /// <summary>
    /// These are assigned in CreateTables, and the public methods touch them only after
    /// initialization.
    /// </summary>
    private SqlStatements queryStatement = null!;
    private SqlStatements insertStatement = null!;
    private SqlStatements pruneStatement = null!;

    public PriceHistoryStore(SqliteDatabase options, string name, bool temporary)
        : base(options, name, temporary)
    {
    }

    public async ValueTask<ItemOrIReadOnlyList<PriceHistoryRow>> LoadItemsAsync(CancellationToken cancellationToken = default(CancellationToken))
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(continueOnCapturedContext: false);
        ItemOrList<PriceHistoryRow> list = default(ItemOrList<PriceHistoryRow>);
        // The prepared statements are shared by all callers, so they are used only while holding
        // the lock.
        using (Connection.Lock())
        {
            using SqlStatements.DbRow row = queryStatement.Query();
            while (row.Read())
            {
                // Values are read in the SELECT's column order (i, r, rr, s), which differs from
                // the table's creation order (i, rr, r, s).
                list.Add(new PriceHistoryRow(row.GetString(0), row.GetDouble(1), row.GetDouble(2), row.GetInt64(3)));
            }

            return list;
        }
    }

    public async Task SaveItemAsync(PriceHistoryRow entity, CancellationToken cancellationToken = default(CancellationToken))
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(continueOnCapturedContext: false);
        using (Connection.Lock())
        {
            // The insert statement is reused, so it is reset before new values are bound.
            insertStatement.Reset();
            insertStatement.Bind(entity.Id, "@i");
            insertStatement.Bind(entity.muf, "@r");
            insertStatement.Bind(entity.mug, "@rr");
            insertStatement.Bind(entity.muh, "@s");
            insertStatement.Execute();
            // Pruning after every insert keeps the table bounded.
            pruneStatement.Execute();
        }
    }

    protected override int CreateTables(SchemaBuilder builder, int? index)
    {
        builder.CreateTable(Id, true).TextColumn("i").NotNull().PrimaryKey()
            .Comma()
            .Column("rr")
            .NotNull()
            .Comma()
            .Column("r")
            .NotNull()
            .Comma()
            .Column("s")
            .NotNull()
            .EndTable()
            .Execute(Connection);
        queryStatement = builder.Reset(true).Select().AppendItem("i")
            .AppendItem("r")
            .AppendItem("rr")
            .Append("s")
            .From(Id)
            .Prepare(Connection);
        insertStatement = builder.InsertInto(Id, true).AppendItem("i")
            .AppendItem("r")
            .AppendItem("rr")
            .Append("s")
            .Values()
            .AppendItem("@i")
            .AppendItem("@r")
            .AppendItem("@rr")
            .Append("@s")
            .EndValues()
            .Prepare(Connection);
        // OFFSET 249 picks the 250th-largest rr, and rows with a smaller rr are deleted, so about
        // 250 rows remain, plus ties. With fewer than 250 rows the subquery returns NULL, the
        // comparison is never true, and nothing is deleted.
        pruneStatement = builder.Reset(true).Append($"DELETE FROM \"{Id}\" WHERE {"rr"} < (SELECT {"rr"} FROM \"{Id}\" ORDER BY {"rr"} DESC LIMIT 1 OFFSET {249} )").Prepare(Connection);
        return 0;
    }

    /// <summary>
    /// The three statements are disposed before base cleanup runs.
    /// </summary>
    protected override void DisposeStatements()
    {
        queryStatement.Dispose();
        insertStatement.Dispose();
        pruneStatement.Dispose();
        base.DisposeStatements();
    }
}
