using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed partial class PriceHistoryStore : Table, CacheDate, IStoreComponent, IHasId<string>, IDisposable
{
    public PriceHistoryStore(DatabaseOptions options, string name, bool temporary)
        : base(options, name, temporary)
    {
    }

    public async ValueTask<ItemOrIReadOnlyList<afq>> LoadItemsAsync(CancellationToken cancellationToken = default(CancellationToken))
    {
        // Opens the table before the lock is taken, in the same order as SaveItemAsync.
        await bjdw(cancellationToken, true).ConfigureAwait(continueOnCapturedContext: false);
        ItemOrList<afq> list = default(ItemOrList<afq>);
        using (bjdp.mxv())
        {
            using SqlStatements.DbRow row = queryStatement.awvy();
            while (row.awwt())
            {
                // Columns are read by position, so the order must match the query built in
                // CreateTables.
                list.Add(new afq(row.awwk(0), row.awwq(1), row.awwq(2), row.awwo(3)));
            }

            return list;
        }
    }

    public async Task SaveItemAsync(afq entity, CancellationToken cancellationToken = default(CancellationToken))
    {
        await bjdw(cancellationToken, true).ConfigureAwait(continueOnCapturedContext: false);
        using (bjdp.mxv())
        {
            // Resets the statement so parameters from the previous insert do not carry over.
            insertStatement.awvu();
            insertStatement.awvt(entity.mue, "@i");
            insertStatement.awvt(entity.muf, "@r");
            insertStatement.awvt(entity.mug, "@rr");
            insertStatement.awvt(entity.muh, "@s");
            insertStatement.awvv();
            // Pruning runs after each insert, so the table never grows beyond a cap.
            pruneStatement.awvv();
        }
    }

    protected override int CreateTables(SchemaBuilder builder, int? index)
    {
        builder.axgo(Id, true).axgz("i").axhe().axhd()
            .axgy()
            .axha("rr")
            .axhe()
            .axgy()
            .axha("r")
            .axhe()
            .axgy()
            .axha("s")
            .axhe()
            .axgp()
            .axhw(bjdp);
        queryStatement = builder.axhu(true).axhf().axhs("i")
            .axhs("r")
            .axhs("rr")
            .axgn("s")
            .axgs(Id)
            .axhv(bjdp);
        insertStatement = builder.axgt(Id, true).axhs("i")
            .axhs("r")
            .axhs("rr")
            .axgn("s")
            .axgw()
            .axhs("@i")
            .axhs("@r")
            .axhs("@rr")
            .axgn("@s")
            .axgx()
            .axhv(bjdp);
        // Keeps rows whose rr is at least the 250th-largest rr value; with 300 rows, 50 are
        // removed. Ties at that value are all kept, and with 250 rows or fewer the subquery is
        // empty and nothing is deleted.
        pruneStatement = builder.axhu(true).axgn($"DELETE FROM \"{Id}\" WHERE {"rr"} < (SELECT {"rr"} FROM \"{Id}\" ORDER BY {"rr"} DESC LIMIT 1 OFFSET {249} )").axhv(bjdp);
        return 0;
    }

    protected override void ReleaseResources()
    {
        // Statements are released before the base class closes the database.
        queryStatement.Dispose();
        insertStatement.Dispose();
        pruneStatement.Dispose();
        base.ReleaseResources();
    }
}
