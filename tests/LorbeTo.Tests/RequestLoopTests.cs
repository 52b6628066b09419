using System.Text;
using VelvoTix.App;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Busy;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The request loops go past a component whose answer is none for the request (an empty Optional, a
/// struct's default) to the one that answers; and two rules of the framework's list and busy tokens.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class RequestLoopTests
{
    [Fact]
    public void SectionRequestOfALinkPassesTheComponentsThatAnswerNoneAndReachesThePresenter()
    {
        Bind3R4Tests.WithStartedApp(() =>
        {
            var app = IDordelixService<IDordelixApplication>.Instance;
            // The host raises these once the first activity shows (navigation ready, app in front);
            // here they are raised through the application's lifecycle API.
            app.OnLifecycleChanged(ApplicationLifecycleState.NavigationInitialized);
            app.OnLifecycleChanged(ApplicationLifecycleState.Activated);
            var request = (ISectionApiRequest<Unit>)ApiClient.TryParseRequestAsync(app, "lorbeto://token-migration".AsMemory(), default, null, default)
                .AsTask().GetAwaiter().GetResult()!;

            // CompositeApplicationInitializer and SectionsApiProvider answer an empty Optional; the
            // presenter answers: the server has not approved the section, so it stays closed.
            var result = request.OpenAsync(app, null!, default).AsTask().WaitAsync(TimeSpan.FromSeconds(20)).GetAwaiter().GetResult();

            Assert.True(result.HasValue);
        });
    }

    [Fact]
    public async Task StoredWalletWithAnImportedKeySignsAndEncodesABatchThroughItsComponents()
    {
        var context = IDordelixService<ApiContext>.Optional;
        using var services = new SignR4Tests.KeyServices();
        try
        {
            var storage = IDordelixService<HandlerTarget>.Instance;
            var wallets = (ApiRegistry)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, "wallets"));
            await wallets.SetAsync("w1", "1");
            var data = new DataServiceOwner();
            data.Components.TryAdd(new ObservableApiComponent());
            data.Components.TryAdd(new ComponentListApiHandler());
            IDordelixService<ApiContext>.Initialize(data);
            var wallet = Assert.Single(await ApiClient.GetWalletsAsync(data, null, default));
            Assert.True(await wallet.TryInvoke(new ApiRequest6(SignR4Tests.CreateKey())));
            var address = SignR4Tests.EvmAddress("0x9d8A62f656a8d1615C1294fd71e9CFb3E4855A4F");
            var message = Encoding.UTF8.GetBytes("hello");

            // The key is the imported one, past the mnemonic handler that holds no key for it.
            using var signed = await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
                new ApiRequest3<ApiResponse4>(address, new ApiContext3(message, ApiMessageType.Sealed)));
            var hash = new byte[32];
            HashHelper.ComputeHash(message, true, hash);
            Assert.Equal(SignR4Tests.SignerPublicKey(), ((TypedBuffer)KeyCodecBase.Decode(signed.Signature.ReadOnlySpan, hash)).Data.ToArray());

            // A batch is no signing: CryptoApiHandler gives none and BytesEncodeHandler sends it.
            var (prefix, server, listener) = ApiAR3Tests.StartWalletApi(1, (_, _) => 7);
            using var post = new HttpRequestMessage(HttpMethod.Post, prefix + "rpc") { Content = new StringContent("{\"params\":{}}") };
            using var encoded = await wallet.TryInvoke<Wallet, ApiRequest3<PooledArray<byte>>, ValueTask<PooledArray<byte>>>(
                new ApiRequest3<PooledArray<byte>>(address, new ApiBatchRequest([new ApiBatchRequest.Item(post)], false)));
            await server;
            listener.Stop();
            Assert.Equal("[{\"result\":{\"data\":7}}]", Encoding.UTF8.GetString(encoded.ReadOnlySpan));
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(context);
        }
    }

    [Fact]
    public void MoveToAnIndexPastTheEndThrowsBeforeTheItemIsTaken()
    {
        var list = new ObservableList<string>();
        list.Add("a");
        list.Add("b");
        list.Add("c");

        Assert.Throws<ArgumentOutOfRangeException>(() => list.Move(0, 5));

        Assert.Equal(new[] { "a", "b", "c" }, list.ToArray());
    }

    [Fact]
    public async Task DelayedBusyTokenIsListedOnceAfterItsDelay()
    {
        var busyManager = BusyManager.CreateDefault();
        using var token = busyManager.TryBeginBusy("loading", 200)!;
        for (var i = 0; i < 100 && !token.IsActive; i++)
            await Task.Delay(50);

        Assert.True(token.IsActive);
        using var tokens = busyManager.GetBusyTokens();
        Assert.Equal("loading", Assert.Single(tokens).Message);
    }
}
