using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The wallets' synced records (ApiHandlerCacheComponent's load and save) on the started app's API
/// service, with a wallet API on this machine that keeps what it is sent.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class WalletDataSyncTests
{
    [Fact]
    public async Task AWalletsRecordSavedWithTheSyncApiIsLoadedAtTheNextStart()
    {
        var kept = new Dictionary<string, JsonElement>();
        // The sync API: a save ("contacts") keeps each record under its id, a load ("ids") gives the kept records of the ids.
        object Reply(string path, JsonElement body)
        {
            var p = body.TryGetProperty("params", out var value) ? value : default;
            if (p.ValueKind == JsonValueKind.Object && p.TryGetProperty("contacts", out var records))
            {
                foreach (var record in records.EnumerateArray())
                    kept[record.GetProperty("id").GetString()!] = record.Clone();
                return new { result = new { data = new object[0] } };
            }

            if (p.ValueKind == JsonValueKind.Object && p.TryGetProperty("ids", out var ids))
                return new { result = new { data = ids.EnumerateArray().Where(id => kept.ContainsKey(id.GetProperty("id").GetString()!))
                    .Select(id => kept[id.GetProperty("id").GetString()!]).ToArray() } };
            return new { result = new { data = (object?)null } };
        }

        var data = new byte[] { 31, 139, 8, 0, 7 };
        PooledReadOnlyList<CacheItem> first = default, second = default;
        await StartedApp.RunWithWalletApiAsync(Reply, async _ =>
        {
            using var versions = new PooledDictionarySlim<string, long?>(1, null);
            versions.GetOrAddValueRef("wallet-key") = null;
            first = await ApiClient.LoadCacheItemsAsync(IDordelixService<BalanceService>.Instance, versions, null, default);
            var items = new PooledItemOrList<CacheItem>();
            items.Add(new CacheItem("wallet-key", 1, 1_800_000_000, data));
            await ApiClient.SaveCacheItemsAsync(IDordelixService<BalanceService>.Instance, items, null, default);
        });
        await StartedApp.RunWithWalletApiAsync(Reply, async _ =>
        {
            using var versions = new PooledDictionarySlim<string, long?>(2, null);
            versions.GetOrAddValueRef("wallet-key") = null;
            versions.GetOrAddValueRef("other-key") = null;
            second = await ApiClient.LoadCacheItemsAsync(IDordelixService<BalanceService>.Instance, versions, null, default);
        });

        // Nothing kept yet at the first start; at the next, the record as saved: its data, the data's format and its time.
        Assert.Empty(first);
        var loaded = Assert.Single(second);
        Assert.Equal(("wallet-key", 1, 1_800_000_000L), (loaded.Key, loaded.Format, loaded.Updated));
        Assert.Equal(data, loaded.Data);
    }
}
