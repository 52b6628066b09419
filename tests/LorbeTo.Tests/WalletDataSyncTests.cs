using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// A wallet's synced record (its address book, ApiHandlerCacheComponent) on the started app, with a
/// wallet API on this machine that keeps the records it is sent.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class WalletDataSyncTests : IDisposable
{
    private readonly string _device = Directory.CreateTempSubdirectory("lorbeto-home-").FullName;
    private readonly string _otherDevice = Directory.CreateTempSubdirectory("lorbeto-home-").FullName;
    private readonly string? _previousHome = Environment.GetEnvironmentVariable("HOME");
    private readonly Dictionary<string, JsonElement> _kept = new();

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("HOME", _previousHome);
        foreach (var home in new[] { _device, _otherDevice })
        {
            try
            {
                Directory.Delete(home, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>The sync API: a save ("contacts") keeps each record under its id, a load ("ids") gives the kept records of the ids.</summary>
    private object Reply(string path, JsonElement body)
    {
        var p = body.TryGetProperty("params", out var value) ? value : default;
        if (p.ValueKind == JsonValueKind.Object && p.TryGetProperty("contacts", out var records))
        {
            foreach (var record in records.EnumerateArray())
                _kept[record.GetProperty("id").GetString()!] = record.Clone();
            return new { result = new { data = new object[0] } };
        }

        if (p.ValueKind == JsonValueKind.Object && p.TryGetProperty("ids", out var ids))
            return new { result = new { data = ids.EnumerateArray().Select(id => id.GetProperty("id").GetString()!).Where(_kept.ContainsKey).Select(id => _kept[id]).ToArray() } };
        return new { result = new { data = (object?)null } };
    }

    /// <summary>Starts the app as Android does with its data in the home folder, and runs the check.</summary>
    private Task StartAsync(string home, Func<ApiContext, Task> check)
    {
        Directory.CreateDirectory(Path.Combine(home, "Documents"));
        Environment.SetEnvironmentVariable("HOME", home);
        return StartedApp.RunWithWalletApiAsync(Reply, _ => check(IDordelixService<ApiContext>.Instance));
    }

    /// <summary>The wallet's address book, as the storage service gives it.</summary>
    private static async Task<AddressStore> AddressBookAsync(Wallet wallet) =>
        (AddressStore)await IDordelixService<HandlerTarget>.Instance.Invoke<HandlerTarget, TypeRequest, ValueTask<IStoreComponent>>(
            new TypeRequest(typeof(CacheText), ApiFeature.Wallets, wallet.Id), null, default);

    [Fact]
    public async Task AnAddressBookEntrySavedOnOneDeviceFillsTheSameWalletsAddressBookOnTheOtherAtItsStart()
    {
        var entry = new CachedEntry("Alice", "0x3535353535353535353535353535353535353535", "ethereum", 0, ValueConverter.ToTimestamp(DateTime.Now));
        await StartAsync(_device, async context =>
        {
            using var mnemonic = await ApiClient.RestoreAsync(IDordelixService<CommandHost>.Instance, MnemonicType.Bip39,
                Disposable.ToDisposable(new ApiHandle(Encoding.UTF8.GetBytes("abandon abandon abandon abandon abandon abandon abandon abandon abandon abandon abandon about"),
                    ApiTargetKind.Binary)), Language.Default, null, default);
            using var parsed = await ApiClient.ParseAsync(context, "0x9858EfFD232B4033E47d90003D41EC34EcaEda94", AssetKinds.GetNetwork("ethereum"), default,
                new DataPayload(mnemonic.Target.Id, "m/44'/60'/0'/0/0", KeyValue.Secp256k1), RequestFlags.SkipCache, null, default);
            var wallet = await context.InvokeFilteredListValueTask(PooledReadOnlyList.Get<object>(mnemonic.Target), PooledReadOnlyList.Get(parsed[0]), default, null!, default);
            // The wallet's first sync makes its key, with nothing to save yet; the other device starts from the data as it stands now.
            await wallet.TryInvoke<Wallet, FlushRequest, Task>(FlushRequest.Instance, null, default)!;
            Assert.Empty(_kept);
            foreach (var file in Directory.GetFiles(_device))
                File.Copy(file, Path.Combine(_otherDevice, Path.GetFileName(file)), true);

            // An entry added to the address book, then synced: its record is saved under the wallet's cache key.
            await (await AddressBookAsync(wallet)).SaveAddressAsync(entry);
            await wallet.TryInvoke<Wallet, FlushRequest, Task>(FlushRequest.Instance, null, default)!;
            Assert.Equal(wallet.Metadata.Get(AppMetadataKeys.jia, null), Assert.Single(_kept.Keys));
            // Removed, the wallet leaves the sync.
            await ApiClient.RemoveWalletAsync(context, wallet, null, default);
        });

        await StartAsync(_otherDevice, async context =>
        {
            // Started, the wallet opens its kept key, loads its record after the sync's delay and merges it into its address book.
            var wallet = Assert.Single(await ApiClient.GetWalletsAsync(context, null, default));
            var book = await AddressBookAsync(wallet);
            for (var i = 0; i < 150 && (await book.GetAddressesAsync()).Count == 0; i++)
                await Task.Delay(100);
            Assert.Equal(entry, Assert.Single(await book.GetAddressesAsync()));
        });
    }
}
