using System.Text;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The request loops go past a component whose answer is none for the request (an empty Optional, a
/// struct's default) to the one that answers, and a generated request needs a component to answer.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class RequestLoopTests
{
    [Fact]
    public void SectionRequestOfALinkPassesTheComponentsThatAnswerNoneAndReachesThePresenter()
    {
        StartedApp.Run(() =>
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
        using var services = new KeyServices();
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
            Assert.True(await wallet.TryInvoke(new ApiRequest6(SigningTests.CreateKey())));
            var address = SigningTests.EvmAddress("0x9d8A62f656a8d1615C1294fd71e9CFb3E4855A4F");
            var message = Encoding.UTF8.GetBytes("hello");

            // The key is the imported one, past the mnemonic handler that holds no key for it.
            using var signed = await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
                new ApiRequest3<ApiResponse4>(address, new ApiContext3(message, ApiMessageType.Sealed)));
            var hash = new byte[32];
            HashHelper.ComputeHash(message, true, hash);
            Assert.Equal(SigningTests.SignerPublicKey(), ((TypedBuffer)KeyCodecBase.Decode(signed.Signature.ReadOnlySpan, hash)).Data.ToArray());

            // A batch is no signing: CryptoApiHandler gives none and BytesEncodeHandler sends it.
            var (prefix, server, listener) = WalletApiServer.StartWalletApi(1, (_, _) => 7);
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
    public async Task GeneratedCountRequestAwaitsTheServicesAnswerAndNeedsAComponent()
    {
        var network = new ApiNetwork("eth", "Ethereum", "", 0);
        var address = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", network, null!, null!, null!);
        var context = new DataServiceOwner();

        // Invoke (not TryInvoke): a service without a component for the request refuses it.
        await Assert.ThrowsAnyAsync<Exception>(async () => await context.InvokeIntAsync(address, 2, null!, default));

        Assert.True(context.Components.TryAdd(new CountAnswer()));
        Assert.Equal(3, await context.InvokeIntAsync(address, 2, null!, default));
    }

    /// <summary>
    /// Answers the count of an address on the data service: the count asked plus one.
    /// </summary>
    private sealed class CountAnswer : VelvoTix.Api.Interfaces.IApiHandlerComponent<ApiContext, CounterRequest, ValueTask<int?>>
    {
        public async ValueTask<int?> TryInvoke(CounterRequest request, ApiContext owner, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata,
            System.Threading.CancellationToken cancellationToken)
        {
            await Task.Yield();
            return request.Count + 1;
        }
    }
}
