using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed class SqliteTableStore : Table, CacheNumber, IStoreComponent, IHasId<string>, IDisposable
{
    private SqlStatements insertStatement = null!;
    private SqlStatements selectStatement = null!;
    private SqlStatements existsStatement = null!;

    public SqliteTableStore(DatabaseOptions options, string id, bool flag) : base(options, id, flag)
    {
    }

    public async Task SaveItemsAsync(ItemKey key, PooledReadOnlyList<StoredItem> items, CancellationToken cancellationToken = default)
    {
        // An empty list returns before the database is opened or locked, so nothing is written.
        if (items.IsEmpty)
            return;

        await bjdw(cancellationToken, true).ConfigureAwait(false);
        // The lock is held for the whole batch so no other call can interleave statements.
        using var lockToken = bjdp.mxv();
        using var scope = ScopeProvider.abid(bjdp);
        // The key's existing rows are handled first, inside the same scope, so the inserts that
        // follow replace them as one unit.
        existsStatement.awvu();
        existsStatement.awvt(key.hjs, "@a");
        existsStatement.awvt(key.hjt, "@n");
        existsStatement.awvv();
        foreach (var item in items)
        {
            insertStatement.awvu();
            insertStatement.awvt(key.hjs, "@a");
            insertStatement.awvt(key.hjt, "@n");
            insertStatement.awvt(item.wxs.hjs, "@c");
            insertStatement.awvt(item.wxt, "@b");
            insertStatement.awvt(item.wxu, "@d");
            insertStatement.awvt(item.wxv, "@p");
            insertStatement.awvv();
        }

        // Completes the scope; if an insert throws first, this is skipped and the batch is not
        // committed.
        scope.mns();
    }

    public async Task<bool> ExistsAsync(ItemKey key, CancellationToken cancellationToken = default)
    {
        await bjdw(cancellationToken, true).ConfigureAwait(false);
        using var lockToken = bjdp.mxv();
        existsStatement.awvu();
        existsStatement.awvt(key.hjs, "@a");
        existsStatement.awvt(key.hjt, "@n");
        return existsStatement.awvv() != 0;
    }

    public async ValueTask<PooledReadOnlyList<StoredItem>> LoadItemsAsync(ItemKey key, CancellationToken cancellationToken = default)
    {
        await bjdw(cancellationToken, true).ConfigureAwait(false);
        var items = new PooledItemOrList<StoredItem>();
        try
        {
            using var lockToken = bjdp.mxv();
            selectStatement.awvu();
            selectStatement.awvt(key.hjs, "@a");
            selectStatement.awvt(key.hjt, "@n");
            using var row = selectStatement.awvy();
            while (row.awwt())
                items.Add(new StoredItem(new ItemKey(row.awwk(0), key.hjt), row.awwl(1), row.awwp(3), row.awwm(2).GetValueOrDefault()));
            return items;
        }
        catch
        {
            items.Dispose();
            throw;
        }
    }

    protected override int UpgradeSchema(SchemaBuilder builder, int? version)
    {
        // A null version compares false here, so a new table skips the column migration.
        if (version < 2)
        {
            try
            {
                builder.axgn("ALTER TABLE ").axhr(Id).axgn(" ADD ").axhc("d").axhw(bjdp);
                builder.axhu(true);
            }
            catch
            {
            }
        }

        builder.axgo(Id, true).axgz("a").axhe().axgy().axgz("n").axhe().axgy().axgz("c").axhe().axgy().axhc("b").axhe().axgy().axhc("d").axhe().axgy().axhb("p").axgy().axhd("a", "n", "c").axgp().axhw(bjdp);
        insertStatement = builder.axgt(Id, true).axhs("a").axhs("n").axhs("c").axhs("b").axhs("d").axgn("p").axgw().axhs("@a").axhs("@n").axhs("@c").axhs("@b").axhs("@d").axgn("@p").axgx().axhv(bjdp);
        selectStatement = builder.axhu(true).axhf().axhs("c").axhs("b").axhs("d").axgn("p").axgs(Id).axhh().axhm("a", "@a").axhi().axhm("n", "@n").axhv(bjdp);
        existsStatement = builder.axgr(Id, true).axhh().axhm("a", "@a").axhi().axhm("n", "@n").axhv(bjdp);
        // Runs after the statements are prepared, only for tables older than version 2.
        if (version < 2)
            bjdx(builder, "n");
        return 2;
    }

    protected override void ReleaseStatements()
    {
        // Statements are disposed before the base releases the connection they belong to.
        insertStatement.Dispose();
        selectStatement.Dispose();
        existsStatement.Dispose();
        base.ReleaseStatements();
    }
}
