using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The balance batching of the app's API service (ApiOwner = BalanceService): ApiRequestDecorator, as
/// AppConfigurationExtensions.ConfigureBalanceService adds it, gathers the balance requests of one
/// window into one BatchApiRequest for the service's batch handler.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class CoinsR3Tests
{
    /// <summary>
    /// Stands for the service's balance batch handler: counts the batches and settles each state.
    /// </summary>
    private sealed class BatchHandler : IApiHandlerComponent<BalanceService, BatchApiRequest<BalanceRequest2, PooledReadOnlyList<ApiItem>>, ValueTask<bool?>>
    {
        public int Batches;
        public int Requests;
        public Exception? Failure;

        public ValueTask<bool?> TryInvoke(BatchApiRequest<BalanceRequest2, PooledReadOnlyList<ApiItem>> request, BalanceService owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref Batches);
            if (Failure != null)
                throw Failure;
            foreach (var (key, state) in request.ResultsByKey)
            {
                Interlocked.Increment(ref Requests);
                state.TrySetResult(PooledReadOnlyList.Get(ApiItem.Create(CoinOf(key.Address), 2m)));
            }

            return new ValueTask<bool?>(true);
        }
    }

    private static Coin CoinOf(Address address) => new CryptoCurrency(address.Network, address.Value, "DOT", "Polkadot", 10, "", 0, default);

    [Fact]
    public async Task BalanceRequestsOfOneWindowGoOutAsOneBatchAndSameAddressSharesItsResult()
    {
        var network = new AddressNetwork("polkadot", "Polkadot", "", 0, 0);
        Address first = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), network, null!, null)!;
        Address second = NetworkAddress.FromPublicKey(Convert.FromHexString("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48"), network, null!, null)!;
        var handler = new BatchHandler();
        var service = new ApiServiceOwner();
        Assert.True(service.Components.TryAdd(new ApiRequestDecorator(50)));
        Assert.True(service.Components.TryAdd(handler));

        var a = service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(first)).AsTask();
        var b = service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(second)).AsTask();
        var c = service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(first)).AsTask();
        var results = await Task.WhenAll(a, b, c).WaitAsync(TimeSpan.FromSeconds(10));

        Assert.Equal(1, handler.Batches);
        Assert.Equal(2, handler.Requests);
        Assert.Equal(CoinOf(first), results[0][0].Coin);
        Assert.Equal(CoinOf(second), results[1][0].Coin);
        Assert.Equal(results[0], results[2]);

        // A request after the batch went out opens a new one.
        var later = await service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(second)).AsTask().WaitAsync(TimeSpan.FromSeconds(10));
        Assert.Equal(2, handler.Batches);
        Assert.Equal(2m, later[0].FiatValue);
    }

    [Fact]
    public async Task AFailedBatchFailsEveryRequestOfItWithTheSameError()
    {
        var network = new AddressNetwork("polkadot", "Polkadot", "", 0, 0);
        Address first = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), network, null!, null)!;
        Address second = NetworkAddress.FromPublicKey(Convert.FromHexString("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48"), network, null!, null)!;
        var handler = new BatchHandler { Failure = new InvalidOperationException("balances down") };
        var service = new ApiServiceOwner();
        Assert.True(service.Components.TryAdd(new ApiRequestDecorator(50)));
        Assert.True(service.Components.TryAdd(handler));

        var a = service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(first)).AsTask();
        var b = service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(second)).AsTask();

        var errorA = await Assert.ThrowsAsync<InvalidOperationException>(() => a.WaitAsync(TimeSpan.FromSeconds(10)));
        var errorB = await Assert.ThrowsAsync<InvalidOperationException>(() => b.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.Same(handler.Failure, errorA);
        Assert.Same(errorA, errorB);
        Assert.Equal(1, handler.Batches);
    }
}
