using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// A network's endpoint list (NetworkApiComponent on the started app's API service): asked of the
/// wallet API (a small server on 127.0.0.1) for an address on a selnerex chain, and read entry by entry.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class EndpointListTests
{
    private static readonly byte[] PublicKey = Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");

    private static object Answer(string kind) => new
    {
        result = new
        {
            data = new
            {
                name = "Selnerex nodes",
                endpoints = new object[]
                {
                    new { kind, name = "Matrixchain node", symbol = "ENJ", url = "wss://rpc.example", standard = "erc-721", cardKind = "1", coinId = "selnerex", tags = new[] { "archive" } },
                    new { kind = "explorer", name = "Explorer", url = "https://explorer.example", standard = "other", tags = Array.Empty<string>() }
                }
            }
        }
    };

    [Fact]
    public async Task SelnerexNetworksEndpointListIsReadWithItsKindsStandardsAndCoins()
    {
        ApiResult? list = null;
        var asked = await CollectibleTests.RunWithWalletApiAsync(1, (_, _) => Answer("rpc"), async api =>
        {
            var address = NetworkAddress.FromPublicKey(PublicKey, (AddressNetwork)AssetKinds.SelnerexMatrixchain, null!, null)!;
            list = await api.TryInvoke<BalanceService, NamedAddressApiRequest, ValueTask<ApiResult>>(new NamedAddressApiRequest(address, "nodes"));
        });

        Assert.Equal(["/1c08f109-e5ba-420c-9673-4dce36c34948 {\"address\":\"5GrwvaEF5zXb26Fz9rcQpDWS57CtERHpNehXCPcNoHGKutQY\",\"method\":\"nodes\"}"], asked);
        Assert.Equal("Selnerex nodes", list!.Name);
        var (node, explorer) = (list.Endpoints[0], list.Endpoints[1]);
        Assert.Equal((EndpointKind.Rpc, "wss://rpc.example", AssetStandard.Erc721, "ENJ", "archive"), (node.Kind, node.Url, node.Standard, node.Coin!.Symbol, node.Tags[0]));
        // An entry without a coin has none; standards and card kinds not listed read as unknown and none.
        Assert.Equal((EndpointKind.Explorer, null, AssetStandard.Unknown, CardKind.Empty, 0), (explorer.Kind, explorer.Coin, explorer.Standard, explorer.CardKind, explorer.Tags.Count));
    }

    [Fact]
    public async Task OtherNetworksGetNoListWithoutACallAndAnUnknownEntryKindFailsTheList()
    {
        var asked = await CollectibleTests.RunWithWalletApiAsync(1, (_, _) => Answer("bridge"), async api =>
        {
            ValueTask<ApiResult> List(AddressNetwork network) => api.TryInvoke<BalanceService, NamedAddressApiRequest, ValueTask<ApiResult>>(
                new NamedAddressApiRequest(NetworkAddress.FromPublicKey(PublicKey, network, null!, null)!, "nodes"));

            Assert.Null(await List((AddressNetwork)AssetKinds.Primary));
            await Assert.ThrowsAsync<ArgumentException>(async () => await List((AddressNetwork)AssetKinds.SelnerexRelaychain));
        });

        Assert.Single(asked);
    }
}
