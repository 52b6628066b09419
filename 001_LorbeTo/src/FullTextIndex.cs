/*
 * Keeps search entries in one SQLite table keyed by column i, with source, name, description, url
 * and icon url as text and the extra data as a blob. CreateTables also upgrades schemas older than
 * version 1 by adding the four text columns. Every public method first awaits
 * EnsureInitializedAsync, then resets its prepared statement before binding or querying, so no
 * state is left over from the previous call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;

#nullable disable
/// <summary>
/// SQLite table of search entries; its statements are prepared in CreateTables and used under the
/// connection lock.
/// </summary>
internal sealed class FullTextIndex : Table, CacheKey, IStoreComponent, IHasId<string>, IDisposable
{
    private SqlStatements _selectStatement;
    private SqlStatements _existsStatement;
    private SqlStatements _upsertStatement;

    public FullTextIndex(SqliteDatabase options, string tableName, bool addColumns = false)
      : base(options, tableName, addColumns)
    {
    }

    public async ValueTask<PooledReadOnlyList<IndexEntry>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken))
    {
        // Initialization is awaited before the lock is taken. This way the lock is never held
        // across an await, and the statements exist when used.
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        // If anything throws, the catch disposes the entries already collected before rethrowing.
        // On success, the collected entries pass to the caller in the returned list.
        var entries = default(PooledItemOrList<IndexEntry>);
        try
        {
            ActionToken actionToken = Connection.Lock();
            try
            {
                _selectStatement.Reset();
                SqlStatements.DbRow row = _selectStatement.Query();
                try
                {
                    while (row.Read())
                    {
                        // Column order here has to match the field order of the select built in
                        // CreateTables.
                        entries.Add(new IndexEntry(row.GetString(0), row.GetString(1), row.GetString(2), row.GetString(3), row.GetString(4), row.GetString(5), ValueConverter.ReadExtra(row.GetBytes(6))));
                    }
                    return entries;
                }
                finally
                {
                    row.Dispose();
                }
            }
            finally
            {
                actionToken.Dispose();
            }
        }
        catch
        {
            entries.Dispose();
            throw;
        }
    }

    public async Task UpdateAsync(IndexEntry model, CancellationToken cancellationToken = default (CancellationToken))
    {
        // A default entry is rejected before any initialization or locking happens.
        VelvoTix.Should.BeValid(!model.IsDefault(), "entry");
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        ActionToken actionToken = Connection.Lock();
        try
        {
            _upsertStatement.Reset();
            _upsertStatement.Bind(model.Id, "@i");
            _upsertStatement.Bind(model.Source, "@s");
            _upsertStatement.Bind(model.Name, "@n");
            _upsertStatement.Bind(model.Description, "@d");
            _upsertStatement.Bind(model.Url, "@u");
            _upsertStatement.Bind(model.IconUrl, "@ic");
            // Extra is serialized with ValueConverter.WriteExtra for blob column e, which the
            // schema declares NOT NULL.
            _upsertStatement.Bind(ValueConverter.WriteExtra(model.Extra), "@e");
            // The statement is INSERT OR REPLACE, so a row with the same id is overwritten as a
            // whole. Every column must be bound on each update, not just the ones that changed.
            _upsertStatement.Execute();
        }
        finally
        {
            actionToken.Dispose();
        }
    }

    public async ValueTask<bool> ExistsAsync(string id, CancellationToken cancellationToken = default)
    {
        VelvoTix.Should.NotBeNull(id, "id");
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        
        ActionToken actionToken = Connection.Lock();
        bool result;
        try
        {
            _existsStatement.Reset();
            _existsStatement.Bind(id, "@i");
            // Any non-zero value from Execute counts as found.
            result = _existsStatement.Execute() != 0;
        }
        finally
        {
            actionToken.Dispose();
        }
        return result;
    }

    protected override void DisposeStatements()
    {
        // The three prepared statements are released before the base class runs its own cleanup.
        _selectStatement.Dispose();
        _upsertStatement.Dispose();
        _existsStatement.Dispose();
        base.DisposeStatements();
    }

    protected override int CreateTables(SchemaBuilder db, int? version)
    {
        // Column i is the non-null primary key and e is a non-null blob. Columns s and the text
        // columns are declared here too, but only s is NOT NULL.
        db.CreateTable(Id, true).Column("i").NotNull().PrimaryKey().Comma().Column("s").NotNull().Comma().Column("n").Comma().Column("d").Comma().Column("u").Comma().Column("ic").Comma().BlobColumn("e").NotNull().EndTable().Execute(Connection);
        // A null or zero version takes the upgrade path. All four ALTERs share one try with an
        // empty catch. If one fails, for example because column n already exists in a table just
        // created above, the remaining ALTERs are skipped and the method carries on.
        if (version.GetValueOrDefault() < 1)
        {
            try
            {
                db.AlterTable(Id, true).Append(" ADD ").Column("n").Execute(Connection);
                db.AlterTable(Id, true).Append(" ADD ").Column("d").Execute(Connection);
                db.AlterTable(Id, true).Append(" ADD ").Column("u").Execute(Connection);
                db.AlterTable(Id, true).Append(" ADD ").Column("ic").Execute(Connection);
                db.Reset(true);
            }
            catch{}
        }
        // The select starts with Reset, which clears a builder left mid-statement by a failed
        // ALTER. Its column order i, s, n, d, u, ic, e matches indexes 0 to 6 read in GetAllAsync.
        _selectStatement = db.Reset(true).Select().AppendItem("i").AppendItem("s").AppendItem("n").AppendItem("d").AppendItem("u").AppendItem("ic").Append("e").From(Id).Prepare(Connection);
        _upsertStatement = db.InsertOrReplace(Id, true).AppendItem("i").AppendItem("s").AppendItem("n").AppendItem("d").AppendItem("u").AppendItem("ic").Append("e").Values().AppendItem("@i").AppendItem("@s").AppendItem("@n").AppendItem("@d").AppendItem("@u").AppendItem("@ic").Append("@e").EndValues().Prepare(Connection);
        _existsStatement = db.SelectExists(Id, true).Where().Equal("i", "@i").Prepare(Connection);
        // Returning 1 matches the threshold of the version check above: a version of 1 or more
        // skips the ALTER block.
        return 1;
    }
}
