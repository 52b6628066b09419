using System.Globalization;
using System.Numerics;
using System.Text;
using System.Text.Json.Nodes;

/// <summary>
/// The wallet API's answers (see Program.cs): each endpoint computes its answer from the request and
/// the data file. Calls are answered one at a time.
/// </summary>
internal sealed partial class WalletApi
{
    private readonly JsonObject _data;
    private readonly Dictionary<string, JsonObject> _addresses = new(StringComparer.OrdinalIgnoreCase);
    private readonly Lock _lock = new();
    /// <summary>The late addresses of each job (job id, chain, address), and whether the job's channel has had them pushed.</summary>
    private readonly Dictionary<(string Job, string Chain, string Address), bool> _late = new();
    private int _lastId;

    public WalletApi(JsonObject data)
    {
        _data = data;
        foreach (var (address, entry) in Section("addresses"))
            _addresses[address] = entry!.AsObject();
    }

    /// <summary>The answer to a call of path with body; null for a path the wallet API doesn't have.</summary>
    public JsonNode? Answer(string path, JsonNode? body)
    {
        lock (_lock)
        {
            if (path.Split('/') is ["graphql", var chain, var list])
                return NftList(chain, list, body);
            if (path.StartsWith("graphql"))
                return GraphQl(body);
            // The jobs' batch and answer are plain JSON, without "params" and "result".
            if (path == "")
                return Jobs(body!);
            try
            {
                var result = Call(path, body?["params"]);
                return result == null ? null : new JsonObject { ["result"] = result };
            }
            catch (NotFoundException e)
            {
                return new JsonObject { ["result"] = null, ["errors"] = new JsonArray(new JsonObject { ["message"] = e.Message }) };
            }
        }
    }

    private JsonNode? Call(string path, JsonNode? p) => path switch
    {
        "config" => Data(Section("config").DeepClone()),
        "games" => Data(Games(p!["filter"]!)),
        "session/connect" => Data(Connect(p!)),
        "fdf58915-fa04-4cfe-84e2-574618f714a8" => Data(Rates(p!)),
        "0bd091c7-c09d-406b-b067-101d68c5a756" => Data(new JsonObject { ["price"] = Coin(p!)?["price"]?.DeepClone() }),
        "10af16e6-72bd-4b4f-90a8-93f2c1064c5b" => Data(Market(Coin(p!))),
        "61693124-c4af-42bb-a7cb-fc5b33e5d47e" => Data(SwapQuote(p!)),
        "5067bfea-2cf3-48da-8b96-71b783b2fa9d" => Data(Swap(p!)),
        "3def99bb-c324-4729-99e8-2bb2d6680d3f" => Data(ExchangeTransactions(p!)),
        "6e00970a-e214-4f06-8fe1-1723f2a94acf" => Data(List("swapProviders").DeepClone()),
        "cbbcd9b7-a1bc-4c10-b02d-1d1fd3d61044" => Data(Domain(Text(p!["domain"]))),
        "053b78dd-5cd7-4cdb-a678-948caf5b40ba" => Data(DerivationPaths(p!)),
        "042917e0-3897-4fc4-a766-8f9d21419c93" => Data(Allowance(p!)),
        "d3f5c05d-c58f-40b3-9e66-e7473d87fb83" => Data(new JsonObject { ["nonce"] = Find(Text(p!["address"]))?["nonce"]?.DeepClone() ?? 0 }),
        "YOUR_API_KEY" => Data(Token(Text(p!["id"]))),
        "b6323e06-f31f-4ecd-8b38-8163a9dbd935" => Data(TransferFees(p!)),
        "7e0a4c46-3dce-4eef-b419-7cfd7468032c" => Data(new JsonObject { ["deposit"] = Section("deposits")[Text(p!["transaction"]).ToLowerInvariant()]?.DeepClone() ?? "0" }),
        "cee70682-57a8-4ea4-83ab-e8b86ec44d7c" => Data(Migrations(p!)),
        "2b1a2007-2284-45c9-9fd5-bb731ba86bbf" => Data(TransactionHashes(p!)),
        "4ecd8d99-227a-49ab-a022-bb46fd6ff74e" => Data(ProjectVisibility(p!)),
        "f5f6df93-3784-4c93-9ef7-9ee6ec4c589e" => Data(WalletCode(Text(p!["walletCode"])).DeepClone()),
        "6da3b42a-e372-4e52-8534-772cf7b177de" => Data(ConfirmWalletCode(p!)),
        "c4cf0d2a-64fe-45e0-ae57-70af36a4b7bb" => Data(CheckSession(Text(p!["sessionId"]))),
        "b9decbe2-e467-490a-9f7a-bb06ca66903e" => Data(SessionRequests(Text(p!["sessionId"]))),
        "d1add6c7-dbbc-42d3-9093-dea6cd26fa61" => Data(SessionReport(p!)),
        "2cb9dc9b-e282-4ee8-a47f-a41d8589ef9b" => PoolView(p!),
        "54c050a4-9928-4a2a-aa83-208545787394" => Data(StakingPools(p!)),
        "81b26aec-82b2-4d0d-8991-4d138ab36af2" => Data(PoolRate(p!)),
        "4e68442a-2e2f-4578-907d-1361c8896cf0" => Data(PoolOffers(p!)),
        "a3376e48-287a-45fa-b143-45ae6d9cb549" => Data(OfferOpen(Text(p!["offerId"]))),
        "3c6d9e8c-5e5f-4615-a2f6-4dbb84255c9e" => Data(PoolLimit(Text(p!["assetId"]))),
        "498ed92a-dd3f-4fd5-99d4-e188c6705d08" => Data(StakingAnalytics(Strings(p!["addresses"]))),
        "fd15e32f-d45a-43b5-9ffc-dea314b40b04" => Data(Rewards(Strings(p!["addresses"]), Text(p!["timeFrame"]))),
        "b93268d4-0f7c-4682-b022-7b02d9872a91" => Data(MiningPools(Strings(p!["addresses"]))),
        "1c08f109-e5ba-420c-9673-4dce36c34948" => Data(EndpointList(p!)),
        "1489e0ad-1571-489e-a2fd-eb92e34ee2de" => StakingOverview(Strings(p!["addresses"])),
        "8fc4455a-e328-4dd0-8276-3dbb109e8aa1" => Data(ProjectDetails(p!)),
        "5dfc36b1-900a-47e1-823d-9c96c9b05f5d" => Data(TokenCollectionHolds(p!)),
        "472247c6-634c-4ddd-8a09-57f94d32b131" => Data(DAppConfig(Text(p!["host"]))),
        "diagnostics" => Data(TakeReport(p!)),
        "24c43f31-6d1f-4d78-bd20-1c611281b53a" => Data(SyncedRecords(p!)),
        "d7a2a97c-f0e7-4e83-afec-8952ecb8e216" => Data(SaveSyncedRecords(p!)),
        _ => NetworkJob(path, p)
    };

    /// <summary>A network's jobs, at &lt;network id&gt;/&lt;job&gt;.</summary>
    private JsonNode? NetworkJob(string path, JsonNode? p)
    {
        var parts = path.Split('/');
        if (parts.Length != 2)
            return null;
        var chain = parts[0];
        return parts[1] switch
        {
            "gas-fees" => Data(GasFees(chain)),
            "wallets-address" => Data(Section("names")[Encoding.UTF8.GetString(Convert.FromBase64String(Text(p!["payload"])))]?[chain]?.DeepClone()),
            "utxos" => Data(Utxos(Text(p!["address"]))),
            "chain-parameters" => Data(ChainParameters(chain, Text(p!["address"]))),
            _ => null
        };
    }

    #region Rates, prices and swaps

    /// <summary>The rates of the currencies asked, in units of each one the source currency buys; unknown currencies are left out.</summary>
    private JsonArray Rates(JsonNode p)
    {
        var rates = Section("rates");
        var source = Text(p["source"]);
        var sourceRate = Decimal(Lookup(rates, source) ?? throw new NotFoundException($"unknown currency {source}"));
        var result = new JsonArray();
        foreach (var currency in Strings(p["currencies"]))
        {
            if (Lookup(rates, currency) is { } rate)
                result.Add(new JsonObject { ["currency"] = currency, ["value"] = Decimal(rate) / sourceRate });
        }

        return result;
    }

    /// <summary>A coin of a network ({"coinId", "networkId"}), as "network/coin" in the data's coins; null for one the feed doesn't know.</summary>
    private JsonObject? Coin(JsonNode p) => CoinOf(Text(p["networkId"]), Text(p["coinId"]));

    private JsonObject? CoinOf(string network, string coin) => Section("coins")[$"{network}/{coin}"]?.AsObject();

    private static JsonObject Market(JsonObject? coin) => new()
    {
        ["rank"] = coin?["rank"]?.DeepClone(), ["change"] = coin?["change"]?.DeepClone(), ["marketCap"] = coin?["marketCap"]?.DeepClone()
    };

    private JsonObject Provider(string id) =>
        List("swapProviders").FirstOrDefault(provider => Text(provider!["id"]) == id)?.AsObject() ?? throw new NotFoundException($"unknown exchange {id}");

    /// <summary>A quote of a swap: the amount asked, priced in dollars on both sides, less the provider's fee.</summary>
    private JsonObject SwapQuote(JsonNode p)
    {
        var provider = Provider(Text(p["exchange"]));
        var (fromChain, toChain) = (Text(p["fromChain"]), Text(p["toChain"]));
        var (fromCoin, toCoin) = (CoinIdOf(fromChain, Text(p["fromCurrency"])), CoinIdOf(toChain, Text(p["toCurrency"])));
        var from = CoinOf(fromChain, fromCoin);
        var to = CoinOf(toChain, toCoin);
        if (!Swaps(provider, fromChain, fromCoin, toChain, toCoin) || from?["price"] is null || to?["price"] is null)
            throw new NotFoundException($"{provider["name"]} does not swap {fromCoin} on {fromChain} to {toCoin} on {toChain}");

        var rate = Decimal(from["price"]) / Decimal(to["price"]);
        var amount = ToCoin(Units(p["amount"]), Decimals(from)) * rate * (1 - Decimal(provider["fee"]));
        var slippage = provider["slippage"]!;
        return new JsonObject
        {
            ["receiveAmount"] = ToUnits(amount, Decimals(to)).ToString(),
            ["minimumReturnAmount"] = ToUnits(amount * (1 - Decimal(slippage["max"]) / 100), Decimals(to)).ToString(),
            ["maximumReturnAmount"] = ToUnits(amount, Decimals(to)).ToString(),
            ["expectedRate"] = rate,
            ["slippage"] = slippage.DeepClone(),
            ["refreshInterval"] = provider["refreshInterval"]!.DeepClone(),
            ["isApproved"] = true,
            ["messages"] = null
        };
    }

    /// <summary>
    /// A coin's id as the data names it: the app sends a token by its contract address (the coin id
    /// TokenProviderComponent gives), which the exchange's token contracts name with the coin's id.
    /// </summary>
    private string CoinIdOf(string chain, string id) =>
        Section("exchange")["tokenContracts"]?.AsObject().FirstOrDefault(token => token.Key.StartsWith(chain + "/") && Same(token.Value, id)).Key?[(chain.Length + 1)..] ?? id;

    /// <summary>Whether the provider swaps the coin of one chain to the coin of the other (a pair it lists, either way when bidirectional).</summary>
    private static bool Swaps(JsonObject provider, string fromChain, string fromCoin, string toChain, string toCoin) =>
        provider["coinInfos"]!.AsArray().Any(pair => Matches(pair!, fromChain, fromCoin, toChain, toCoin) ||
                                                     pair!["bidirectional"]!.GetValue<bool>() && Matches(pair, toChain, toCoin, fromChain, fromCoin));

    private static bool Matches(JsonNode pair, string fromChain, string fromCoin, string toChain, string toCoin) =>
        Text(pair["fromChain"]) == fromChain && Text(pair["toChain"]) == toChain && Text(pair["fromCurrency"]) is var from && (from == "*" || from == fromCoin) &&
        Text(pair["toCurrency"]) is var to && (to == "*" || to == toCoin);

    /// <summary>A sent swap: the provider's id of the exchange it starts.</summary>
    private string Swap(JsonNode p)
    {
        var provider = Provider(Text(p["exchangeId"]));
        if (p["transactions"]!.AsArray().Count == 0)
            throw new NotFoundException("no transaction to exchange");
        return $"{provider["id"]}-{++_lastId:D6}";
    }

    #endregion

    #region Addresses, names and tokens

    private JsonObject? Find(string address) => _addresses.GetValueOrDefault(address);

    /// <summary>The balance of address in coin, in base units; "0" for an address or coin the data doesn't hold.</summary>
    private string BalanceOf(string address, string coin) =>
        Find(address)?["balances"]?.AsArray().FirstOrDefault(balance => Text(balance!["coin"]) == coin)?["balance"]?.ToString() ?? "0";

    private JsonArray Domain(string domain)
    {
        var result = new JsonArray();
        foreach (var (chain, address) in Section("names")[domain]?.AsObject() ?? [])
            result.Add(new JsonObject { ["chain"] = chain, ["address"] = address!.DeepClone() });
        return result;
    }

    /// <summary>The addresses of an account with their paths, change or not, only unused ones when asked, at most limit.</summary>
    private JsonArray DerivationPaths(JsonNode p)
    {
        var isChange = p["isChange"]!.GetValue<bool>();
        var onlyUnused = p["onlyUnused"]!.GetValue<bool>();
        var limit = p["limit"]!.GetValue<int>();
        var result = new JsonArray();
        foreach (var entry in Section("accounts")[Text(p["address"])]?.AsArray() ?? [])
        {
            if (entry!["change"]!.GetValue<bool>() != isChange || onlyUnused && entry["used"]!.GetValue<bool>() || limit > 0 && result.Count == limit)
                continue;
            result.Add(new JsonObject { ["address"] = entry["address"]!.DeepClone(), ["path"] = entry["path"]!.DeepClone() });
        }

        return result;
    }

    /// <summary>What a spender may take of an owner's token; "0" when nothing was allowed.</summary>
    private string Allowance(JsonNode p)
    {
        foreach (var allowance in List("allowances"))
        {
            if (Same(allowance!["contract"], p["contractAddress"]) && Same(allowance["owner"], p["owner"]) && Same(allowance["spender"], p["spender"]))
                return Text(allowance["amount"]);
        }

        return "0";
    }

    private JsonObject Token(string contract)
    {
        foreach (var (address, token) in Section("tokens"))
        {
            if (string.Equals(address, contract, StringComparison.OrdinalIgnoreCase))
            {
                var result = token!.DeepClone().AsObject();
                result["contractAddress"] = new JsonObject { ["id"] = address };
                return result;
            }
        }

        throw new NotFoundException($"token {contract} not found");
    }

    /// <summary>An address's unspent outputs and balance; an address the data doesn't hold has none.</summary>
    private JsonArray Utxos(string address)
    {
        var outputs = Find(address)?["utxos"]?.DeepClone() ?? new JsonArray();
        var balance = outputs.AsArray().Aggregate(BigInteger.Zero, (sum, output) => sum + Units(output!["value"]));
        return new JsonArray(new JsonObject { ["address"] = address, ["balance"] = balance.ToString(), ["path"] = Find(address)?["path"]?.DeepClone(), ["utxoInfos"] = outputs });
    }

    private JsonObject Chain(string chain) => Section("chains")[chain]?.AsObject() ?? throw new NotFoundException($"unknown chain {chain}");

    private JsonNode GasFees(string chain) =>
        new JsonObject { ["fees"] = (Chain(chain)["fees"] ?? throw new NotFoundException($"no fee tiers on {chain}")).DeepClone(), ["message"] = Chain(chain)["feeMessage"]?.DeepClone() };

    /// <summary>The chain's runtime parameters with the address's balance of the chain's coin and its nonce.</summary>
    private JsonObject ChainParameters(string chain, string address)
    {
        var result = (Chain(chain)["parameters"] ?? throw new NotFoundException($"no chain parameters on {chain}")).DeepClone().AsObject();
        result["balance"] = BalanceOf(address, Text(Chain(chain)["coin"]));
        result["nonce"] = Find(address)?["nonce"]?.DeepClone() ?? 0;
        return result;
    }

    /// <summary>The fee of moving each asset for sale, in its chain's coin, with the sender's balance of that coin.</summary>
    private JsonArray TransferFees(JsonNode p)
    {
        var result = new JsonArray();
        foreach (var token in p["tokens"]!.AsArray())
        {
            var id = Text(token!["id"]);
            var asset = Section("collectibles")[id] ?? throw new NotFoundException($"asset {id} not found");
            var chain = Chain(Text(asset["chain"]));
            var coin = Text(chain["coin"]);
            var balance = BalanceOf(Text(p["from"]), coin);
            var fee = Decimal(chain["transferFee"]) * Decimal(token["value"]);
            result.Add(new JsonObject
            {
                ["balance"] = balance, ["tokenId"] = asset["tokenId"]!.DeepClone(), ["minTransferValue"] = 1, ["transferValue"] = token["value"]!.DeepClone(),
                ["fee"] = fee, ["maxFee"] = fee, ["currency"] = new JsonObject { ["type"] = "Coin", ["balance"] = balance, ["id"] = coin }
            });
        }

        return result;
    }

    /// <summary>The migration state of each address asked; an address the data doesn't hold has nothing to migrate.</summary>
    private JsonArray Migrations(JsonNode p)
    {
        var result = new JsonArray();
        foreach (var chain in p["addresses"]!.AsArray())
        {
            foreach (var address in Strings(chain!["addresses"]))
            {
                var entry = Find(address) is { } known && Text(known["chain"]) == Text(chain["chain"]) ? known["migration"] : null;
                var item = entry?.DeepClone().AsObject() ?? new JsonObject
                    { ["assetBalance"] = 0, ["projectBalance"] = 0, ["projectMigrationStatus"] = "migrated", ["assetMigrationStatus"] = "migrated" };
                item["address"] = address;
                result.Add(item);
            }
        }

        return result;
    }

    /// <summary>The hashes of the accounts' transactions (public keys in Base64), newest first.</summary>
    private JsonArray TransactionHashes(JsonNode p)
    {
        var result = new JsonArray();
        foreach (var account in Strings(p["transactions"]))
        {
            foreach (var hash in Section("accountTransactions")[account]?.AsArray() ?? [])
                result.Add(new JsonObject { ["hash"] = hash!.DeepClone() });
        }

        return result;
    }

    /// <summary>
    /// The balances and collectibles job: for each chain asked, each address's balances (base units,
    /// with the coin's price) and its collectibles (count and floor price); none for an address the
    /// data doesn't hold. An address the data says is answered late ("late": true) or whose chain's
    /// job fails late ("lateError") is left out and kept under the job's id until LateUpdates pushes
    /// it on the job's channel; then a late one is answered too. Without late addresses the job is
    /// done with its first answer.
    /// </summary>
    private JsonObject Jobs(JsonNode p)
    {
        var id = Text(p["jobId"]) is { Length: > 0 } jobId ? jobId : $"job-{++_lastId}";
        var chains = new JsonArray();
        foreach (var group in p["addresses"]!.AsArray())
        {
            var chain = Text(group!["chain"]);
            var addresses = new JsonArray();
            foreach (var address in Strings(group["addresses"]))
            {
                var entry = Find(address) is { } known && Text(known["chain"]) == chain ? known : null;
                // A late address is answered once pushed; one whose chain fails late, never.
                var late = entry?["late"]?.GetValue<bool>() == true || entry?["lateError"] != null;
                if (late && (entry!["lateError"] != null || !_late.GetValueOrDefault((id, chain, address))))
                    _late.TryAdd((id, chain, address), false);
                else
                    addresses.Add(JobAddress(chain, address, entry));
            }

            chains.Add(new JsonObject { ["type"] = "updated", ["chain"] = chain, ["addresses"] = addresses });
        }

        return new JsonObject { ["job"] = new JsonObject { ["id"] = id }, ["chains"] = chains };
    }

    /// <summary>An address of a job's chain: its balances (base units, with the coin's price) and its collectibles (count and floor price).</summary>
    private JsonObject JobAddress(string chain, string address, JsonObject? entry)
    {
        var balances = new JsonArray();
        foreach (var balance in entry?["balances"]?.AsArray() ?? [])
        {
            var coin = Text(balance!["coin"]);
            balances.Add(new JsonObject { ["id"] = coin, ["balance"] = balance["balance"]!.DeepClone(), ["price"] = CoinOf(chain, coin)?["price"]?.DeepClone() });
        }

        var assets = entry?["collectibles"];
        return new JsonObject
        {
            ["address"] = address, ["balances"] = balances, ["totalAssets"] = assets?["count"]?.DeepClone() ?? 0,
            ["floorPrice"] = assets?["floorPrice"]?.DeepClone(), ["coinId"] = assets?["coin"]?.DeepClone()
        };
    }

    /// <summary>
    /// What the realtime channel (RealtimeChannels) pushes on channel a moment after it gets a
    /// subscriber: on job.&lt;id&gt;, for each chain with late addresses of the job not pushed yet,
    /// an "updated" message with their entries, and an "error" message with each "lateError", each
    /// under both jobs' event names. From then on the job's fetches answer the late ones.
    /// </summary>
    public List<(string Event, string Data)> LateUpdates(string channel)
    {
        lock (_lock)
        {
            var messages = new List<JsonObject>();
            foreach (var chain in _late.Keys.Where(late => "job." + late.Job == channel && !_late[late]).GroupBy(late => late.Chain).ToList())
            {
                var addresses = new JsonArray();
                foreach (var late in chain)
                {
                    _late[late] = true;
                    if (Find(late.Address)!["lateError"] is { } error)
                        messages.Add(new JsonObject { ["type"] = "error", ["chain"] = chain.Key, ["message"] = error.DeepClone() });
                    else
                        addresses.Add(JobAddress(chain.Key, late.Address, Find(late.Address)));
                }

                if (addresses.Count > 0)
                    messages.Add(new JsonObject { ["type"] = "updated", ["chain"] = chain.Key, ["addresses"] = addresses });
            }

            return messages.SelectMany(message => new[] { ("balances.updated", message.ToJsonString()), ("asset-balances.updated", message.ToJsonString()) }).ToList();
        }
    }

    /// <summary>The games whose name holds the filter's name, a page of limit games at a time.</summary>
    private JsonObject Games(JsonNode filter)
    {
        var name = Text(filter["name"]);
        var page = Math.Max(1, filter["page"]!.GetValue<int>());
        var limit = Math.Max(1, filter["limit"]!.GetValue<int>());
        var games = List("games").Where(game => Text(game!["name"]).Contains(name, StringComparison.OrdinalIgnoreCase)).ToList();
        var lastPage = Math.Max(1, (games.Count + limit - 1) / limit);
        return new JsonObject
        {
            ["sortings"] = new JsonArray(), ["hasMorePages"] = page < lastPage, ["lastPage"] = lastPage, ["perPage"] = limit, ["total"] = games.Count,
            ["currentPage"] = page, ["items"] = new JsonArray(games.Skip((page - 1) * limit).Take(limit).Select(game => game!.DeepClone()).ToArray())
        };
    }

    #endregion

    #region Helpers

    private sealed class NotFoundException(string message) : Exception(message);

    private static JsonObject Data(JsonNode? data) => new() { ["data"] = data };

    private JsonObject Section(string name) => _data[name]?.AsObject() ?? new JsonObject();

    private JsonArray List(string name) => _data[name]?.AsArray() ?? new JsonArray();

    private static JsonNode? Lookup(JsonObject items, string key) =>
        items.FirstOrDefault(item => string.Equals(item.Key, key, StringComparison.OrdinalIgnoreCase)).Value;

    private static string Text(JsonNode? node) => node?.ToString() ?? "";

    private static bool Same(JsonNode? a, JsonNode? b) => string.Equals(Text(a), Text(b), StringComparison.OrdinalIgnoreCase);

    private static IEnumerable<string> Strings(JsonNode? node) => node?.AsArray().Select(Text) ?? [];

    private static decimal Decimal(JsonNode? node) => node == null ? 0 : decimal.Parse(node.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture);

    private static BigInteger Units(JsonNode? node) => node == null ? BigInteger.Zero : BigInteger.Parse(node.ToString(), CultureInfo.InvariantCulture);

    private static int Decimals(JsonObject coin) => coin["decimals"]!.GetValue<int>();

    private static decimal ToCoin(BigInteger units, int decimals) => (decimal)units / (decimal)BigInteger.Pow(10, decimals);

    private static BigInteger ToUnits(decimal amount, int decimals) => new(decimal.Truncate(amount * (decimal)BigInteger.Pow(10, decimals)));

    #endregion
}
