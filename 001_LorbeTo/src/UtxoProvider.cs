/*
 * Fetches per-address balances and unspent outputs from a network's UTXO endpoint and turns them
 * into Balance values. TryInvoke first asks GetRequestStatus whether the request is supported.
 * CreateAddress then supplies the URL, JSON type info and body, and ApiCall.InvokeAsync sends it
 * and hands the parsed response to GetUtxosAsync. Amounts are parsed with the decimals of the
 * network's fee coin. The nested UtxoInfo and AddressUtxos classes are the response shapes, bound
 * through their JsonConstructor constructors.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class UtxoProvider : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, ISupportRequestComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, AddressedApiRequest, ValueTask<PooledReadOnlyList<Balance>>>, ISupportApiHandlerComponent<ApiOwner, AddressedApiRequest>
{
    /// <summary>
    /// Asks the wallet API for the balances and unspent outputs of the request's address (or of
    /// the addresses an account derives); an address this provider does not take gets none.
    /// </summary>
    public ValueTask<PooledReadOnlyList<Balance>> TryInvoke(AddressedApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var url = string.Empty;
        // A null status means IsSupported rejected the request, and returning default skips the
        // network call.
        if (GetRequestStatus(request, ref url) == null)
            return default;
        var flags = default(EnumFlags<ApiFlags>);
        // CreateAddress replaces url with the network's UtxoUrl.
        var body = CreateAddress(request, out url, out var resultTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, url, body, resultTypeInfo, responseTypeInfo, flags,
            response => GetUtxosAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public async ValueTask<PooledReadOnlyList<Balance>> GetUtxosAsync(ApiOwner owner, AddressedApiRequest request, ApiResponse3<ApiResult4<AddressUtxos[]>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var utxos = response.GetResult(null).Items;
        // Without the fee coin the decimals are unknown, so a missing coin yields default rather
        // than unparsed amounts.
        var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, request.Network.FeeCoinId, metadata, cancellationToken).ConfigureAwait(false);
        if (coin == null)
            return default;

        // The entry count is an upper bound, since entries can be dropped below.
        var balances = new PooledItemOrList<Balance>(utxos.Length);
        foreach (var item in utxos)
        {
            // One UtxoInput per reported output, in order; an entry with two UtxoInfos fills
            // indices 0 and 1 with output index, parsed value and transaction hash.
            var inputs = ItemOrArray.Get<UtxoInput>(item.UtxoInfos.Length);
            for (var i = 0; i < item.UtxoInfos.Length; i++)
                inputs.SetAt(i, new UtxoInput(item.UtxoInfos[i].TxOutputN, ValueConverter.ParseAmount(item.UtxoInfos[i].Value, coin.GetDecimals(), true, true, true), item.UtxoInfos[i].TxHash));

            // A plain address serves every entry, while a TokenContract derives a separate address
            // from each entry's Path; entries whose derivation gives null are dropped.
            Address? address = request.Address;
            if (address is TokenContract contract)
                address = contract.DeriveAddress(item.Path);
            if (address != null)
                balances.Add(new Balance(ValueConverter.ParseAmount(item.Balance, coin.GetDecimals(), true, true, true), item.Path, address, inputs));
        }

        return balances;
    }

    public AccountResult CreateAddress(AddressedApiRequest request, out string url, out JsonTypeInfo<JsonContainer<AccountResult>> resultTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<AddressUtxos[]>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        url = request.Network.GetApiOptions().UtxoUrl;
        resultTypeInfo = JsonContexts.GetDefault().AccountResultContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().AddressUtxosResponse;
        // The body carries only the request address's Value.
        return new AccountResult(request.Address.Value);
    }

    public ApiStatus? GetRequestStatus(AddressedApiRequest request, ref string url)
    {
        // Null tells TryInvoke the request is unsupported; otherwise the status comes from the
        // network's API options.
        if (!ApiRequestChecks.IsSupported(request))
            return null;

        return request.Network.GetApiOptions().UtxoStatus;
    }

    public sealed class UtxoInfo
    {
        [JsonConstructor]
        public UtxoInfo(int txOutputN, string value, string txHash)
        {
            TxOutputN = txOutputN;
            Value = value;
            TxHash = txHash;
        }

        public int TxOutputN { get; }

        public string Value { get; }

        public string TxHash { get; }
    }

    public sealed class AddressUtxos
    {
        [JsonConstructor]
        public AddressUtxos(string address, string balance, string path, UtxoInfo[] utxoInfos)
        {
            Address = address;
            Balance = balance;
            Path = path;
            UtxoInfos = utxoInfos;
        }

        public string Address { get; }

        public string Balance { get; }

        public string Path { get; }

        public UtxoInfo[] UtxoInfos { get; }
    }
}
