using System.Numerics;
using System.Text.Json.Nodes;

/// <summary>
/// The exchange transactions of a swap: what the sender signs to start it with the provider. From an
/// EVM chain it is a call of the provider's swap contract with the amount and the least return the
/// slippage allows, after an approval of the amount when the coin swapped is a token; from another
/// chain, a transfer of the amount to the provider's deposit address there.
/// </summary>
internal sealed partial class WalletApi
{
    private JsonArray ExchangeTransactions(JsonNode p)
    {
        var provider = Provider(Text(p["assetId"]));
        var (fromChain, toChain) = (Text(p["sourceNetworkId"]), Text(p["targetNetworkId"]));
        var (fromCoin, toCoin) = (CoinIdOf(fromChain, Text(p["sourceTokenId"])), CoinIdOf(toChain, Text(p["targetTokenId"])));
        if (!Swaps(provider, fromChain, fromCoin, toChain, toCoin))
            throw new NotFoundException($"{provider["name"]} does not swap {fromCoin} on {fromChain} to {toCoin} on {toChain}");

        var exchange = Section("exchange")[Text(provider["id"])] ?? throw new NotFoundException($"{provider["name"]} takes no transactions");
        var amount = Units(p["amount"]);
        var id = $"{provider["id"]}-{++_lastId:D6}";
        if (exchange["contracts"]?[fromChain] is not { } contract)
        {
            var deposit = exchange["deposits"]?[fromChain] ?? throw new NotFoundException($"{provider["name"]} takes no deposits on {fromChain}");
            return new JsonArray(Transaction(id, Text(deposit), amount, null, 0, null, 0));
        }

        // The least return: the amount priced in dollars on both sides, less the fee and the slippage (the provider's default when none is asked).
        var (from, to) = (CoinOf(fromChain, fromCoin)!, CoinOf(toChain, toCoin)!);
        var slippage = p["options"]?["slippage"] is { } asked ? Decimal(asked) : Decimal(provider["slippage"]!["defaultValue"]);
        var least = ToUnits(ToCoin(amount, Decimals(from)) * Decimal(from["price"]) / Decimal(to["price"]) * (1 - Decimal(provider["fee"])) * (1 - slippage / 100), Decimals(to));
        var fee = Chain(fromChain)["fees"]!.AsArray().First(tier => Text(tier!["speed"]) == "normal")!;
        var nonce = p["options"]?["nonce"]?.GetValue<int>() ?? 0;
        var swap = "0x" + Text(exchange["swapCall"]) + Word(amount) + Word(least);
        if (Text(Chain(fromChain)["coin"]) == fromCoin)
            return new JsonArray(Transaction(id, Text(contract), amount, swap, exchange["gasLimit"]!.GetValue<int>(), fee, nonce));

        // A token's amount goes by the contract: the sender first allows it to take the amount (ERC-20 approve).
        var token = Section("exchange")["tokenContracts"]?[$"{fromChain}/{fromCoin}"] ?? throw new NotFoundException($"no contract of {fromCoin} on {fromChain}");
        var approve = "0x095ea7b3" + Word(BigInteger.Parse("0" + Text(contract)[2..], System.Globalization.NumberStyles.HexNumber)) + Word(amount);
        return new JsonArray(Transaction(id, Text(token), BigInteger.Zero, approve, exchange["approvalGasLimit"]!.GetValue<int>(), fee, nonce),
            Transaction(id, Text(contract), BigInteger.Zero, swap, exchange["gasLimit"]!.GetValue<int>(), fee, nonce + 1));
    }

    private static JsonObject Transaction(string id, string to, BigInteger amount, string? data, int gasLimit, JsonNode? fee, int nonce) => new()
    {
        ["exchangeTransactionId"] = id, ["data"] = data, ["amount"] = amount.ToString(), ["sendToAddress"] = to, ["gasPrice"] = Decimal(fee?["value"]),
        ["gasLimit"] = gasLimit, ["nonce"] = nonce, ["maxPriorityFee"] = fee?["priorityValue"]?.DeepClone()
    };

    /// <summary>A 32-byte word of call data: the number in hex, zero-padded on the left.</summary>
    private static string Word(BigInteger value) => value.ToString("x").TrimStart('0').PadLeft(64, '0');
}
