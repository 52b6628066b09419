using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The app's SQLite storage, each test on a real database file in its own temporary folder.
/// </summary>
public sealed class StorageTests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("lorbeto-storage-").FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    private SqliteDatabase Open() => new(Path.Combine(_folder, "test.db"));

    [Fact]
    public async Task AddressesAreSavedAndReadBack()
    {
        using var database = Open();
        using var store = new AddressStore(database, "6_book");
        store.Initialize(null);
        await store.SaveAddressAsync(new CachedEntry("Alice", "0xabc", "ethereum", 1, 100));
        await store.SaveAddressAsync(new CachedEntry("Bob", "bc1q", "bitcoin", 0, 200));
        await store.SaveAddressAsync(new CachedEntry("Alice 2", "0xabc", "ethereum", 2, 300));

        using var all = await store.GetAddressesAsync();
        using var ethereum = await store.GetAddressesAsync("ethereum");

        Assert.Equal(2, all.Count);
        var entry = Assert.Single(ethereum);
        Assert.Equal(new CachedEntry("Alice 2", "0xabc", "ethereum", 2, 300), entry);
    }

    [Fact]
    public async Task KeyValuePairIsSetReplacedAndRemoved()
    {
        using var database = Open();
        using var store = new KeyValueStore(database, "1_settings");
        store.Initialize(null);

        await store.SetAsync("theme", "dark");
        Assert.Equal("dark", (await store.TryGetValueAsync("theme")).Value);
        await store.SetAsync("theme", "light");
        Assert.Equal("light", (await store.TryGetValueAsync("theme")).Value);
        Assert.True(await store.RemoveAsync("theme"));

        Assert.False((await store.TryGetValueAsync("theme")).HasValue);
        Assert.False(await store.RemoveAsync("theme"));
    }

    [Fact]
    public async Task PriceHistoryKeepsTheNewest250ByRange()
    {
        using var database = Open();
        using var store = new PriceHistoryStore(database, "9_prices", false);
        store.Initialize(null);
        for (var i = 1; i <= 260; i++)
            await store.SaveItemAsync(new PriceHistoryRow("p" + i, i * 1.5, i, i % 7));

        var items = new List<PriceHistoryRow>();
        foreach (var item in await store.LoadItemsAsync())
            items.Add(item);

        Assert.Equal(250, items.Count);
        Assert.Equal(Enumerable.Range(11, 250).Select(i => (double)i), items.Select(item => item.mug).Order());
        var p20 = items.Single(item => item.Id == "p20");
        Assert.Equal((30.0, 6L), (p20.muf, p20.muh));
    }

    [Fact]
    public async Task SearchEntriesAreReadBackAndAskingWhetherOneExistsKeepsIt()
    {
        using var database = Open();
        using var index = new FullTextIndex(database, "12_search");
        index.Initialize(null);
        await index.UpdateAsync(new IndexEntry("1", "dapps", "Swap", "Trade tokens", "https://swap.test", null, "top"));
        await index.UpdateAsync(new IndexEntry("2", "dapps", "Lend", null, "https://lend.test", null, null));
        await index.UpdateAsync(new IndexEntry("3", "dapps", "Stake", null, "https://stake.test", null, null));

        Assert.True(await index.ExistsAsync("2"));
        Assert.False(await index.ExistsAsync("4"));
        using var entries = await index.GetAllAsync();

        Assert.Equal(["1", "2", "3"], entries.Select(entry => entry.Id).Order());
        Assert.Equal("top", entries.Single(entry => entry.Id == "1").Extra);
    }

    [Fact]
    public async Task ItemBindingIsKeptWhenAskedWhetherItExists()
    {
        using var database = Open();
        using var store = new BindingRequestHandler(database, "11_links", false);
        store.Initialize(null);
        var key = new ItemKey("0xabc", "ethereum");
        await store.RunAsync(key, new ItemBinding(3, new ItemKey("usdt", "ethereum"), 42));

        Assert.True(await store.ExistsAsync(key));
        Assert.True(await store.ExistsAsync(key));
        Assert.False(await store.ExistsAsync(new ItemKey("0xabc", "polygon")));
        Assert.Equal(new ItemBinding(3, new ItemKey("usdt", "ethereum"), 42), await store.FindItemAsync(key));
    }

    [Fact]
    public async Task StoredPageIsKeptWhenAskedWhetherItExistsAndGoneOnceRemoved()
    {
        using var database = Open();
        using var store = new PageStore(database, "4_pages");
        store.Initialize(null);
        await store.SetAsync(new ApiInvocation("home", 1, 2, 3, new ApiHandle([7, 8], ApiTargetKind.Binary)));

        Assert.True(await store.ContainsAsync("home"));
        Assert.True(await store.ContainsAsync("home"));
        Assert.False(await store.ContainsAsync("other"));
        using (var page = await store.GetPageAsync("home"))
            Assert.Equal(("home", 1, 2, 3), (page.Key, (int)page.Value, (int)page.Kind, (int)page.Group));

        Assert.True(await store.RemoveAsync("home"));
        Assert.False(await store.ContainsAsync("home"));
        Assert.False(await store.RemoveAsync("home"));
    }

    [Fact]
    public async Task SavedItemsReplaceTheKeysRowsAndAskingWhetherTheyExistKeepsThem()
    {
        using var database = Open();
        using var store = new SqliteTableStore(database, "7_balances", false);
        store.Initialize(null);
        var key = new ItemKey("0xabc", "ethereum");
        await store.SaveItemsAsync(key, PooledReadOnlyList.Unpooled(new[] { new StoredItem(new ItemKey("usdt", "ethereum"), 5, [1], 10), new StoredItem(new ItemKey("dai", "ethereum"), 3, [2], 10) }));
        await store.SaveItemsAsync(key, PooledReadOnlyList.Get(new StoredItem(new ItemKey("usdt", "ethereum"), 7, [3], 20)));

        Assert.True(await store.ExistsAsync(key));
        Assert.False(await store.ExistsAsync(new ItemKey("0xabc", "bitcoin")));
        using var items = await store.LoadItemsAsync(key);
        var item = Assert.Single(items);
        Assert.Equal(("usdt", 7, 20L), (item.Key.Value, item.Value, item.Date));
    }

    [Fact]
    public async Task NestedTransactionRollsBackToItsSavepoint()
    {
        using var database = Open();
        using var store = new KeyValueStore(database, "1_tx");
        store.Initialize(null);

        using (var outer = ScopeProvider.BeginTransaction(database))
        {
            store.Set("outer", "1");
            using (ScopeProvider.BeginTransaction(database))
            {
                Assert.Equal(2, database.TransactionDepth());
                store.Set("inner", "2");
            }

            Assert.Equal(1, database.TransactionDepth());
            outer.Commit();
        }

        Assert.False(database.IsInTransaction());
        using var reopened = Open();
        using var check = new KeyValueStore(reopened, "1_tx");
        check.Initialize(0);
        Assert.True(await check.ContainsKeyAsync("outer"));
        Assert.False(await check.ContainsKeyAsync("inner"));
    }

    [Fact]
    public async Task OldSchemaIsMigratedWhenTheStorageServiceLoadsTheTable()
    {
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        using (var old = new SqliteDatabase(Path.Combine(_folder, ApiFeature.Wallets.Name)))
        {
            old.ExecuteCommand("CREATE TABLE k (k NOT NULL PRIMARY KEY, v)", false);
            old.ExecuteCommand("INSERT INTO k VALUES ('7_balances', '1')", false);
            old.ExecuteCommand("CREATE TABLE \"7_balances\" (a TEXT NOT NULL, n TEXT NOT NULL, c TEXT NOT NULL, b INTEGER NOT NULL, p BLOB, PRIMARY KEY (a, n, c))", false);
            old.ExecuteCommand("INSERT INTO \"7_balances\" VALUES ('0xabc', 'ethereum', 'usdt', 5, x'01')", false);
        }

        var storage = new StorageServiceOwner();
        await using var handler = new SqliteApiHandler(_folder);
        storage.Components.TryAdd(handler);
        var store = (SqliteTableStore)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(
            new TypeRequest(typeof(CacheNumber), ApiFeature.Wallets, "balances"));
        using var items = await store.LoadItemsAsync(new ItemKey("0xabc", "ethereum"));

        var item = Assert.Single(items);
        Assert.Equal(("usdt", 5, 0L), (item.Key.Value, item.Value, item.Date));
        Assert.Equal("2", store.Connection.ExecuteQueryCount("SELECT v FROM k WHERE k = '7_balances'").ToString());
        Assert.Equal(1, store.Connection.ExecuteQueryCount("SELECT count(*) FROM sqlite_master WHERE type = 'index' AND name = '7_balances_n'"));
    }

    [Fact]
    public async Task StorageSessionCommitsOrRollsBack()
    {
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var storage = new StorageServiceOwner();
        await using var handler = new SqliteApiHandler(_folder);
        storage.Components.TryAdd(handler);
        var table = (KeyValueStore)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(CacheGroup), ApiFeature.Accounts, "names"));

        await using (await handler.BeginSessionAsync(ApiFeature.Accounts, null, default))
            await table.SetAsync("dropped", "1");
        await using (var session = await handler.BeginSessionAsync(ApiFeature.Accounts, null, default))
        {
            await table.SetAsync("kept", "2");
            await session.CommitAsync();
        }

        Assert.False(await table.ContainsKeyAsync("dropped"));
        Assert.True(await table.ContainsKeyAsync("kept"));
        Assert.False(table.Connection.IsInTransaction());
    }
}
