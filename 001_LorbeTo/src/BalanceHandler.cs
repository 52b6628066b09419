/*
 * Works out, for a transfer request, the fee each coin will cost and the balance held in it.
 * GetProviderInfo turns the request into a TokenTransferInfo body listing the asset-sale items,
 * and the wallet API answers with an array of TransferItem. TryInvoke then collects the distinct
 * coin ids, resolves them to Coin objects in one batch call, and sums the fees per coin into
 * FeeBalance values. GetStatus gates the exchange on network support, and the nested classes are
 * the JSON shapes of the body and the response.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class BalanceHandler : IApiHandlerComponent<ApiOwner>
{
    /// <summary>
    /// Null marks the request's network as unsupported; otherwise the network settings give the
    /// status.
    /// </summary>
    public ApiStatus? GetStatus(TransferRequest request, ref string message)
    {
        if (!ApiRequestChecks.IsSupported(request.GetNetwork()))
            return null;

        return request.GetNetwork().GetSettings().Status;
    }

    public async ValueTask<PooledReadOnlyList<FeeBalance>> TryInvoke(
        ApiOwner owner,
        TransferRequest request,
        ApiResponse3<ApiResult4<TransferItem[]>> response,
        IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Used as a set: the keys are the distinct coin ids on this network and the values stay
        // null, so a coin named by several items is fetched once.
        var pool = new PooledDictionarySlim<ItemKey, object?>();
        try
        {
            var items = response.Wait(null).Data;
            foreach (var item in items)
            {
                // Only currencies whose Type is exactly "Coin" are collected for lookup.
                if (item.Currency.IsCoin)
                    pool.GetOrAddValueRef(new ItemKey(item.Currency.Id, request.GetNetwork())) = null;
            }

            var keys = PooledArray.ToPooledArrayKeys(pool);
            try
            {
                // One batched lookup resolves all coin keys; the result is disposed when this
                // scope ends.
                using var result = await ApiClient.GetCoinsAsync(IDordelixService<ApiContext>.Instance, keys, metadata, cancellationToken)
                    .ConfigureAwait(false);
                keys.Dispose();
                // Sized for the worst case of one distinct coin per item.
                var mapResult = new PooledDictionarySlim<Coin, FeeBalance?>(items.Length, null);
                try
                {
                    foreach (var input in items)
                    {
                        // Items with a zero fee, non-coin currencies, and coins the lookup did not
                        // return add nothing.
                        if (input.Fee == 0 || !input.Currency.IsCoin ||
                            !result.TryGetValue(new ItemKey(input.Currency.Id, request.GetNetwork()), out var coin))
                            continue;

                        // Fees for the same coin add up, while the balance comes from the latest
                        // item. For example, two items for one coin with fees 1 and 2 give a
                        // FeeBalance with fee 3 and the second item's balance scaled by the coin's
                        // rank. The first time a coin is seen, value is null and the sum starts
                        // from zero.
                        mapResult.TryGetValue(coin, out var value);
                        mapResult.GetOrAddValueRef(coin) = new FeeBalance(coin,
                            ValueConverter.ToBigDecimal(input.Balance, coin.GetRank(), true, true, true),
                            (value?.GetFee() ?? BigDecimal.Zero) + (BigDecimal)input.Fee);
                    }

                    // The values are copied into a pooled array before the finally block disposes
                    // the dictionary.
                    return PooledArray.ToPooledArrayValues(mapResult);
                }
                finally
                {
                    mapResult.Dispose();
                }
            }
            finally
            {
                keys.Dispose();
            }
        }
        finally
        {
            // The nested try/finally blocks return the pooled buffers even when the coin lookup
            // throws or is cancelled.
            pool.Dispose();
        }
    }

    public TokenTransferInfo GetProviderInfo(TransferRequest request, out string url,
        out JsonTypeInfo<JsonContainer<TokenTransferInfo>> jsonTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<TransferItem[]>>> jsonTypeInfo1, ref EnumFlags<ApiFlags> options)
    {
        url = "b6323e06-f31f-4ecd-8b38-8163a9dbd935";
        jsonTypeInfo = JsonContexts.GetDefault().JsonContainerTokenTransferInfo;
        jsonTypeInfo1 = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4TransferItemArray;
        ItemOrList<TokenAmount> tokens = default;
        // Only items whose target is an AssetSale are listed, each as its raw asset type and its
        // selected count converted to decimal.
        foreach (var token in request.Items)
        {
            if (token.Target is AssetSale)
                tokens.Add(new TokenAmount(token.Target.AssetTypeRaw, (decimal)token.SelectedCountRaw));
        }

        // From and To are sent as their Value strings.
        return new TokenTransferInfo(request.GetFrom().Value, request.GetTo().Value, tokens.ToItemOrArray());
    }

    public sealed class TokenAmount
    {
        [JsonConstructor]
        public TokenAmount(string id, decimal value)
        {
            Id = id;
            Value = value;
        }

        public string Id { get; }

        public decimal Value { get; }
    }

    public sealed class AssetInfo
    {
        [JsonConstructor]
        public AssetInfo(long id, string name, decimal price, AccountAddress address)
        {
            Id = id;
            Name = name;
            Price = price;
            Address = address;
        }

        public long Id { get; }

        public string Name { get; }

        public decimal Price { get; }

        public AccountAddress Address { get; }
    }

    /// <summary>
    /// One response entry per item. Balance arrives as a raw string and is scaled by the coin's
    /// rank in TryInvoke, while Fee is added to the sum as it stands.
    /// </summary>
    public sealed class TransferItem
    {
        [JsonConstructor]
        public TransferItem(string balance, string tokenId, decimal minTransferValue, decimal transferValue, decimal fee,
            decimal maxFee, AssetRef currency)
        {
            TokenId = tokenId;
            MinTransferValue = minTransferValue;
            TransferValue = transferValue;
            Fee = fee;
            MaxFee = maxFee;
            Currency = currency;
            Balance = balance;
        }

        public string Balance { get; }

        public string TokenId { get; }

        public decimal MinTransferValue { get; }

        public decimal TransferValue { get; }

        public decimal Fee { get; }

        public decimal MaxFee { get; }

        public AssetRef Currency { get; }
    }

    public sealed class TokenTransferInfo
    {
        [JsonConstructor]
        public TokenTransferInfo(string from, string to, ItemOrArray<TokenAmount> tokens)
        {
            From = from;
            To = to;
            Tokens = tokens;
        }

        public string From { get; }

        public string To { get; }

        public ItemOrArray<TokenAmount> Tokens { get; }
    }

    public sealed class AssetRef
    {
        [JsonConstructor]
        public AssetRef(string type, string balance, string id)
        {
            Type = type;
            Balance = balance;
            Id = id;
        }

        public string Type { get; }

        public string Balance { get; }

        public string Id { get; }

        /// <summary>
        /// Uses an exact, case-sensitive comparison; any other Type, including null, counts as not
        /// a coin.
        /// </summary>
        public bool IsCoin => Type == "Coin";
    }
}
