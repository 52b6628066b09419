using System;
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
/// A stored wallet loaded by the API context gets the components ComponentListApiHandler lists, and
/// a request to the wallet is answered through one of them.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class WltR4Tests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("lorbeto-wlt-").FullName;
    private readonly IDordelixApplication? _application = IDordelixService<IDordelixApplication>.Optional;
    private readonly HandlerTarget? _storage = IDordelixService<HandlerTarget>.Optional;
    private readonly ApiContext? _context = IDordelixService<ApiContext>.Optional;

    public void Dispose()
    {
        IDordelixService<IDordelixApplication>.Initialize(_application);
        IDordelixService<HandlerTarget>.Initialize(_storage);
        IDordelixService<ApiContext>.Initialize(_context);
        try
        {
            Directory.Delete(_folder, true);
        }
        catch (IOException)
        {
        }
    }

    [Fact]
    public async Task StoredWalletGetsItsComponentsAndAnswersThroughThem()
    {
        IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var storage = new StorageServiceOwner();
        await using var sqlite = new SqliteApiHandler(_folder);
        storage.Components.TryAdd(sqlite);
        IDordelixService<HandlerTarget>.Initialize(storage);
        var wallets = (ApiRegistry)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, "wallets"));
        await wallets.SetAsync("w1", "1");
        var context = new DataServiceOwner();
        context.Components.TryAdd(new ObservableApiComponent());
        context.Components.TryAdd(new ComponentListApiHandler());
        IDordelixService<ApiContext>.Initialize(context);

        var wallet = Assert.Single(await ApiClient.GetWalletsAsync(context, null, default).AsTask().WaitAsync(TimeSpan.FromSeconds(20)));
        Assert.Contains(wallet.Components.Get<object>().ToArray(), c => c is BytesEncodeHandler);
        Assert.DoesNotContain(wallet.Components.Get<object>().ToArray(), c => c is EthSigningApiHandler);

        // The wallet's cache key is answered by ApiHandlerDecorator: none before the wallet keeps one, then the kept one.
        Assert.Null(await ApiClient.GetCacheKeyAsync(wallet, true, null, default));
        wallet.Metadata.Set(AppMetadataKeys.jia, "k1");
        Assert.Equal("k1", await ApiClient.GetCacheKeyAsync(wallet, false, null, default));
    }
}
