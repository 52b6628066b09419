/*
 * Fetches chain parameters for an address from the wallet API and turns them into a NetworkInfo.
 * CreateNetworkRequest picks the network's chain-parameters path and wraps the address in the
 * body, ApiCall.InvokeAsync sends it, and GetRuntimeVersionAsync converts the response when it
 * arrives. Amount fields come back as strings and are converted with the coin's decimals, so the
 * coin lookup must succeed before any conversion.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class NetworkInfoApiHandler : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, AddressApiRequest8, ValueTask<NetworkInfo>>,
    ISupportApiHandlerComponent<ApiOwner, AddressApiRequest8>
{
    /// <summary>
    /// Asks the wallet API for the chain parameters of the request's address.
    /// </summary>
    public ValueTask<NetworkInfo> TryInvoke(AddressApiRequest8 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Flags start at their default value; CreateNetworkRequest takes them by ref but leaves
        // them as they are.
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateNetworkRequest(request, out var path, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, path, body, requestTypeInfo, responseTypeInfo, flags,
            response => GetRuntimeVersionAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public NetworkInfoApiHandler()
    {
    }

    public async ValueTask<NetworkInfo> GetRuntimeVersionAsync(ApiOwner owner, AddressApiRequest8 network, ApiResponse3<ApiResult4<ChainParameters>> resolver, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        // The coin is resolved from the request's network before the response is read, because all
        // three amount conversions need its decimals.
        var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, network.Network.GetCoinId(), metadata, token).ConfigureAwait(false);
        var parameters = resolver.GetResult(null).Data;
        var balance = ValueConverter.ToBigDecimal(parameters.Balance, coin.GetDecimals(), true, true, true);
        var deposit = ValueConverter.ToBigDecimal(parameters.Deposit, coin.GetDecimals(), true, true, true);
        BigDecimal? listingDeposit;
        // A missing listing deposit stays null rather than being converted; balance and deposit
        // are always converted.
        if (parameters.ListingDeposit == null)
            listingDeposit = null;
        else
            listingDeposit = ValueConverter.ToBigDecimal(parameters.ListingDeposit, coin.GetDecimals(), true, true, true);
        // Versions, hashes, nonce and block number are copied unchanged; the arguments follow
        // NetworkInfo's order, with BlockNumber placed after deposit.
        return new NetworkInfo(parameters.SpecVersion, parameters.TxnVersion, parameters.GenesisHash, parameters.BlockHash, balance, parameters.Nonce, deposit, parameters.BlockNumber, listingDeposit);
    }

    public AccountResult CreateNetworkRequest(AddressApiRequest8 request, out string path, out JsonTypeInfo<JsonContainer<AccountResult>> requestTypeInfo, out JsonTypeInfo<ApiResponse3<ApiResult4<ChainParameters>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // The path comes from per-network settings, so each network can point at its own endpoint.
        path = NetworkApiSettings.Get(request.Network).ChainParameters;
        requestTypeInfo = JsonContexts.GetDefault().AccountResultContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ChainParametersResponse;
        // Only the address value is sent in the body.
        return new AccountResult(request.Address.Value);
    }

    /// <summary>
    /// JSON shape of the response data; amounts stay raw strings here, and ListingDeposit may be
    /// absent.
    /// </summary>
    public sealed class ChainParameters
    {
        [JsonConstructor]
        public ChainParameters(uint specVersion, uint txnVersion, string genesisHash, string blockHash, string balance, uint nonce, string deposit, ulong blockNumber, string? listingDeposit)
        {
            SpecVersion = specVersion;
            TxnVersion = txnVersion;
            GenesisHash = genesisHash;
            BlockHash = blockHash;
            Balance = balance;
            Nonce = nonce;
            Deposit = deposit;
            BlockNumber = blockNumber;
            ListingDeposit = listingDeposit;
        }

        public uint SpecVersion { get; }

        public uint TxnVersion { get; }

        public string GenesisHash { get; }

        public string BlockHash { get; }

        public string Balance { get; }

        public uint Nonce { get; }

        public ulong BlockNumber { get; }

        public string Deposit { get; }

        public string? ListingDeposit { get; }
    }
}
