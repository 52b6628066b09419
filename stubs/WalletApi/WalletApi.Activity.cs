using System.Text.Json.Nodes;

/// <summary>
/// The activity history's GraphQL operations (TransactionApiHandler2): GetTransactions (the
/// addresses' activity, or their history of a coin, token or project), GetTransfers (the transfers
/// of an address's coin) and GetTransactionHistory (the addresses' staking transactions). Each
/// answers the data's transactions of the addresses asked ("activity", by address), newest first,
/// a page of "limit" at a time: at the page number asked, else after the cursor, which is the
/// number of transactions already given; the last page has no cursor.
/// </summary>
internal sealed partial class WalletApi
{
    private const string StakingTransaction = "StakingTransaction";

    private JsonObject ActivityPage(string operation, JsonNode v)
    {
        var filter = v["filter"];
        var activity = Section("activity");
        var transactions = Strings(v["addresses"]).Append(Text(v["address"])).Where(address => address.Length > 0)
            .SelectMany(address => Lookup(activity, address)?.AsArray() ?? [])
            .Select(transaction => transaction!.AsObject())
            .Where(transaction => (Text(transaction["__typename"]) == StakingTransaction) == (operation == "GetTransactionHistory") &&
                                  (operation != "GetTransfers" || Text(transaction["__typename"]) == "TransferTransaction") &&
                                  (filter == null || transaction["activities"]!.AsArray().Any(item => Matches(item!, filter))))
            .DistinctBy(transaction => Text(transaction["hash"]))
            .OrderByDescending(transaction => DateTime.Parse(Text(transaction["createdAt"])))
            .ToList();
        var limit = Math.Max(1, v["limit"]!.GetValue<int>());
        var page = v["page"]?.GetValue<int>();
        var start = page is { } number ? (Math.Max(1, number) - 1) * limit : int.TryParse(Text(v["cursor"]), out var given) ? given : 0;
        var next = page == null && start + limit < transactions.Count ? (start + limit).ToString() : null;
        return new JsonObject
        {
            ["cursor"] = next, ["explorerUrl"] = null,
            ["transactions"] = new JsonArray(transactions.Skip(start).Take(limit).Select(transaction => transaction.DeepClone()).ToArray())
        };
    }

    /// <summary>Whether an activity is of the filter's coin, token (in the asset) and project (the asset's collection); a missing part matches any.</summary>
    private static bool Matches(JsonNode activity, JsonNode? filter) =>
        Part(filter, "coinId", activity["coinId"]) && Part(filter, "tokenId", activity["asset"]?["tokenId"]) && Part(filter, "projectId", activity["asset"]?["collectionId"]);

    private static bool Part(JsonNode? filter, string name, JsonNode? value) => filter?[name] is not { } wanted || Same(wanted, value);
}
