/*
 * Provider handler that lists its supported method keys and turns a provider request into a coin
 * description. The keys and their networks are fixed in the constructor. The request path picks
 * the result type by which network check the request's network passes.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ProviderHandlerComponent : IApiHandlerComponent<ApiContext, ProviderQuery, ValueTask<PooledReadOnlyList<string>>>,
    IApiHandlerComponent<ApiContext, ProviderListQuery, ValueTask<ProviderSummary>>,
    IApiHandlerComponent<ApiContext, ProviderRequest, ValueTask<Coin>>
{
    private readonly DictionarySlim<string, Network2> supportedMethods;

    public ProviderHandlerComponent()
    {
        supportedMethods = new DictionarySlim<string, Network2>();
        // Each key maps to one network; GetOrAddValueRef returns a slot to write into, so
        // repeating a key would overwrite its network.
        supportedMethods.GetOrAddValueRef("esp") = AssetKinds.Ethereum;
        supportedMethods.GetOrAddValueRef("bscp") = AssetKinds.BinanceSmartChain;
        supportedMethods.GetOrAddValueRef("psp") = AssetKinds.Polygon;

        supportedMethods.GetOrAddValueRef("emsp") = AssetKinds.SelnerexMatrixchain;
        supportedMethods.GetOrAddValueRef("cmsp") = AssetKinds.CanaryMatrixchain;
    }

    public ValueTask<PooledReadOnlyList<string>> TryInvoke(ProviderQuery _, ApiContext _1, IReadOnlyMetadataContext? _2, CancellationToken _3)
    {
        return new ValueTask<PooledReadOnlyList<string>>(supportedMethods.ToPooledArrayKeys());
    }

    public ValueTask<Coin> TryInvoke(ProviderRequest request, ApiContext _1, IReadOnlyMetadataContext? _2, CancellationToken _3)
    {
        var walletType = request.ooa;
        var walletConnectInfo = request.oob;

        // Main and test networks are checked first, so a network that also passes
        // IsSupportedNetwork still gets a CryptoCurrency built from the request's fields, with gku
        // widened to long for the flags.
        if (ApiRequestChecks.IsMainNetwork(walletType) || ApiRequestChecks.IsTestNetwork(walletType))
            return new ValueTask<Coin>(new CryptoCurrency(walletType, walletConnectInfo.gko.Value, walletConnectInfo.gkp, walletConnectInfo.gkr, walletConnectInfo.gkq, walletConnectInfo.gks, walletConnectInfo.gkt, new EnumFlags<ItemFlags>((long)walletConnectInfo.gku)));

        if (ApiRequestChecks.IsSupportedNetwork(walletType))
            return new ValueTask<Coin>(ChainInfo2.FromConfig(walletType, walletConnectInfo));

        // Unmatched networks yield a default ValueTask whose result is default(Coin).
        return new ValueTask<Coin>();
    }
}
