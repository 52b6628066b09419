using System.Numerics;
using System.Text.Json.Nodes;

/// <summary>
/// The staking answers: the data's pools, each with its members (their stake and rewards), offers,
/// validators and asset, and the mining pools with their accounts. Stakes, rewards and room are
/// summed from the members for the addresses asked.
/// </summary>
internal sealed partial class WalletApi
{
    private IEnumerable<JsonObject> Pools => List("pools").Select(pool => pool!.AsObject());

    private JsonObject Pool(string id) => Pools.FirstOrDefault(pool => Text(pool["id"]) == id) ?? throw new NotFoundException($"pool {id} not found");

    private static IEnumerable<(string Address, JsonObject Member)> Members(JsonObject pool) =>
        pool["members"]!.AsObject().Select(member => (member.Key, member.Value!.AsObject()));

    /// <summary>The members of pool among addresses.</summary>
    private static IEnumerable<JsonObject> MembersOf(JsonObject pool, IEnumerable<string> addresses) =>
        Members(pool).Where(member => addresses.Contains(member.Address, StringComparer.OrdinalIgnoreCase)).Select(member => member.Member);

    private static BigInteger Stake(IEnumerable<JsonObject> members) => members.Aggregate(BigInteger.Zero, (sum, member) => sum + Units(member["stake"]));

    private static BigInteger LastRewards(IEnumerable<JsonObject> members) =>
        members.Aggregate(BigInteger.Zero, (sum, member) => sum + Units(member["rewards"]!.AsArray().LastOrDefault()?["value"]));

    private static BigInteger AllRewards(IEnumerable<JsonObject> members) =>
        members.SelectMany(member => member["rewards"]!.AsArray()).Aggregate(BigInteger.Zero, (sum, reward) => sum + Units(reward!["value"]));

    private static BigInteger TotalStake(JsonObject pool) => Stake(Members(pool).Select(member => member.Member));

    private static JsonObject Id(JsonNode? address) => new() { ["id"] = address?.DeepClone() };

    private static JsonObject AssetRef(JsonObject pool) => new() { ["collectionId"] = pool["asset"]!["collectionId"]!.DeepClone(), ["tokenId"] = pool["asset"]!["tokenId"]!.DeepClone() };

    /// <summary>A pool's error: a full pool takes no more stake.</summary>
    private static string? Error(JsonObject pool) => TotalStake(pool) >= Units(pool["capacity"]) ? "pool is full" : null;

    /// <summary>The view of a pool for the addresses asked ({"value": pool, "args": the current era}).</summary>
    private JsonObject PoolView(JsonNode p)
    {
        var pool = Pool(Text(p["id"]));
        var addresses = Strings(p["addresses"]).ToList();
        var mine = MembersOf(pool, addresses).ToList();
        var all = Members(pool).Select(member => member.Member).ToList();
        var totalStake = Stake(all);
        var asset = pool["asset"]!.DeepClone().AsObject();
        asset.Remove("collectionId");
        asset.Remove("tokenId");
        var eras = pool["eraRewards"]!.AsArray();
        var eraStart = eras.Count == 0 ? pool["createdAt"]!.GetValue<DateTime>() : eras[^1]!["start"]!.GetValue<DateTime>();
        var bonus = pool["bonus"]!;
        var value = new JsonObject
        {
            ["id"] = pool["id"]!.DeepClone(), ["nominator"] = Id(pool["nominator"]), ["stakedAccount"] = Stake(mine).ToString(),
            ["lastRewards"] = LastRewards(all).ToString(), ["lastMemberReward"] = LastRewards(mine).ToString(), ["eraTime"] = pool["eraTime"]!.DeepClone(),
            ["currentEraTime"] = pool["currentEraTime"]!.DeepClone(),
            ["validators"] = new JsonArray(pool["validators"]!.AsArray().Select(validator => (JsonNode)new JsonObject
            {
                ["id"] = validator!["id"]!.DeepClone(), ["name"] = validator["name"]?.DeepClone(), ["address"] = Id(validator["address"]),
                ["status"] = validator["status"]!.DeepClone(), ["commission"] = validator["commission"]!.DeepClone()
            }).ToArray()),
            ["status"] = pool["status"]!.DeepClone(), ["totalStake"] = totalStake.ToString(), ["capacity"] = pool["capacity"]!.DeepClone(),
            ["minBalance"] = pool["minBalance"]!.DeepClone(), ["rewardRate"] = pool["rewardRate"]?.DeepClone(), ["usersInPool"] = all.Count,
            ["createdAt"] = pool["createdAt"]!.DeepClone(), ["asset"] = asset,
            ["members"] = new JsonArray(Members(pool).Select(member => (JsonNode)Id(member.Address)).ToArray()),
            ["commission"] = pool["commission"]!.DeepClone(), ["error"] = Error(pool), ["totalMemberReward"] = AllRewards(mine).ToString(),
            ["eraRewards"] = new JsonArray(eras.Select(era => (JsonNode)new JsonObject
                { ["era"] = new JsonObject { ["start"] = era!["start"]!.DeepClone() }, ["value"] = era["value"]!.DeepClone() }).ToArray()),
            ["rate"] = pool["rate"]!.DeepClone(), ["poolUrl"] = pool["url"]!.DeepClone(), ["bonusData"] = bonus["rewards"]!.DeepClone(),
            ["bonusStash"] = bonus["stash"]!.DeepClone(),
            ["bonusEra"] = new JsonObject { ["startTime"] = bonus["startTime"]?.DeepClone(), ["endTime"] = bonus["endTime"]?.DeepClone() },
            ["averageCommission"] = pool["averageCommission"]!.DeepClone(), ["slashesCount"] = pool["slashesCount"]!.DeepClone(),
            ["occupancy"] = (decimal)totalStake / (decimal)Units(pool["capacity"]), ["balance"] = totalStake.ToString()
        };
        var args = new JsonObject { ["startTime"] = eraStart, ["endTime"] = eraStart.AddMinutes(pool["eraTime"]!.GetValue<int>()) };
        return new JsonObject { ["value"] = value, ["args"] = args };
    }

    /// <summary>
    /// The pools of the addresses: those they are members of; for a best match, the first of them,
    /// else the open pool on their chain with the most room.
    /// </summary>
    private JsonObject StakingPools(JsonNode p)
    {
        var addresses = Strings(p["addresses"]).ToList();
        var pools = Pools.Where(pool => MembersOf(pool, addresses).Any()).ToList();
        if (p["bestMatch"]!.GetValue<bool>())
        {
            var chains = addresses.Select(address => Text(Find(address)?["chain"])).ToHashSet();
            pools = pools.Take(1).ToList();
            if (pools.Count == 0 && Pools.Where(pool => Text(pool["status"]) == "open" && (chains.Contains("") || chains.Contains(Text(pool["chain"]))))
                    .MaxBy(pool => Units(pool["capacity"]) - TotalStake(pool)) is { } best)
                pools.Add(best);
        }

        return new JsonObject
        {
            ["pools"] = new JsonArray(pools.Select(pool => (JsonNode)new JsonObject
            {
                ["id"] = pool["id"]!.DeepClone(), ["status"] = pool["status"]!.DeepClone(), ["nominator"] = Id(pool["nominator"]),
                ["rewardRate"] = pool["rewardRate"]?.DeepClone(), ["capacity"] = pool["capacity"]!.DeepClone(), ["totalStake"] = TotalStake(pool).ToString(),
                ["error"] = Error(pool), ["asset"] = AssetRef(pool)
            }).ToArray())
        };
    }

    /// <summary>A pool's rate of its stake and its reward rate, with its asset.</summary>
    private JsonObject PoolRate(JsonNode p)
    {
        var pool = Pool(Text(p["poolId"]));
        return new JsonObject
        {
            ["rate"] = pool["rate"]!.DeepClone(),
            ["pool"] = new JsonObject { ["id"] = Text(pool["id"]), ["rate"] = pool["rewardRate"]?.DeepClone() ?? 0, ["asset"] = AssetRef(pool) }
        };
    }

    /// <summary>The pool's offers that take the amount (all of it, or a part when partial offers are allowed), the best rate first.</summary>
    private JsonObject PoolOffers(JsonNode p)
    {
        var pool = Pools.FirstOrDefault(pool => Text(pool["id"]) == Text(p["poolId"]));
        var amount = Units(p["amount"]);
        var partial = p["allowPartialOffers"]!.GetValue<bool>();
        var offers = pool?["offers"]!.AsArray().Where(offer => partial || Units(offer!["totalAmount"]) >= amount)
            .OrderByDescending(offer => Decimal(offer!["rate"])).Select(offer => offer!.DeepClone());
        return new JsonObject { ["rates"] = new JsonArray(offers?.ToArray() ?? []) };
    }

    private bool OfferOpen(string offerId) => Pools.Any(pool => pool["offers"]!.AsArray().Any(offer => Text(offer!["id"]) == offerId));

    /// <summary>A pool's room and state by its asset id (or pool id); null for a pool the data doesn't hold.</summary>
    private JsonObject? PoolLimit(string assetId)
    {
        var pool = Pools.FirstOrDefault(pool => Text(pool["asset"]!["id"]) == assetId || Text(pool["id"]) == assetId);
        if (pool == null)
            return null;
        return new JsonObject
        {
            ["id"] = pool["id"]!.DeepClone(), ["limit"] = pool["capacity"]!.DeepClone(), ["asset"] = new JsonObject { ["name"] = pool["asset"]!["name"]!.DeepClone() },
            ["status"] = pool["status"]!.DeepClone(), ["url"] = pool["url"]!.DeepClone(), ["rewardRate"] = pool["rewardRate"]?.DeepClone(),
            ["staked"] = TotalStake(pool).ToString(), ["balance"] = pool["capacity"]!.DeepClone(), ["commission"] = pool["commission"]!.DeepClone()
        };
    }

    /// <summary>The rewards of the addresses' memberships, by day, since the start of the time frame (counted back from the newest reward).</summary>
    private JsonObject Rewards(IEnumerable<string> addresses, string timeFrame)
    {
        var frame = Section("timeframes")[timeFrame] ?? throw new NotFoundException($"unknown time frame {timeFrame}");
        var rewards = RewardsByDay(addresses, frame["days"]!.GetValue<int>());
        var (cumulative, daily) = Series(rewards);
        var total = rewards.Aggregate(BigInteger.Zero, (sum, day) => sum + day.Value);
        return new JsonObject
        {
            ["cumulativeRewards"] = cumulative, ["totalCumulativeRewards"] = total.ToString(), ["dailyRewards"] = daily,
            ["totalDailyRewards"] = (rewards.Count == 0 ? BigInteger.Zero : rewards[^1].Value).ToString()
        };
    }

    /// <summary>The addresses' staking: their rewards and stake, their stake per pool and per address, all pools' figures, their rewards by day.</summary>
    private JsonObject StakingAnalytics(IEnumerable<string> addresses)
    {
        var list = addresses.ToList();
        var byPools = new JsonArray();
        var byAddresses = new JsonArray();
        var (stake, weighted) = (BigInteger.Zero, 0m);
        foreach (var pool in Pools)
        {
            var mine = Stake(MembersOf(pool, list));
            if (mine.IsZero)
                continue;
            byPools.Add(new JsonObject { ["id"] = Text(pool["id"]), ["amount"] = mine.ToString() });
            stake += mine;
            weighted += (decimal)mine * Decimal(pool["rewardRate"]);
        }

        foreach (var address in list)
        {
            var own = Stake(Pools.SelectMany(pool => MembersOf(pool, [address])));
            if (!own.IsZero)
                byAddresses.Add(new JsonObject { ["id"] = address, ["amount"] = own.ToString() });
        }

        var rewards = RewardsByDay(list, 0);
        var (cumulative, daily) = Series(rewards);
        var total = rewards.Aggregate(BigInteger.Zero, (sum, day) => sum + day.Value);
        var members = Pools.SelectMany(pool => Members(pool).Select(member => member.Address)).Distinct(StringComparer.OrdinalIgnoreCase).Count();
        return new JsonObject
        {
            ["totalRewards"] = total.ToString(), ["avgRewardRate"] = stake.IsZero ? 0 : weighted / (decimal)stake,
            ["rewardStakeRatio"] = stake.IsZero ? 0 : (decimal)total / (decimal)stake, ["totalStake"] = stake.ToString(),
            ["allocationData"] = new JsonObject { ["byPools"] = byPools, ["byAddresses"] = byAddresses },
            ["globalStatistics"] = new JsonObject
                { ["totalPools"] = Pools.Count(), ["totalStake"] = Pools.Aggregate(BigInteger.Zero, (sum, pool) => sum + TotalStake(pool)).ToString(), ["totalMembers"] = members },
            ["rewardsData"] = new JsonObject
            {
                ["totalDailyRewards"] = (rewards.Count == 0 ? BigInteger.Zero : rewards[^1].Value).ToString(), ["totalCumulativeRewards"] = total.ToString(),
                ["cumulativeRewards"] = cumulative, ["dailyRewards"] = daily,
                ["timeframes"] = new JsonArray(Section("timeframes").Select(frame => (JsonNode)new JsonObject { ["id"] = frame.Key, ["name"] = frame.Value!["name"]!.DeepClone() })
                    .ToArray())
            }
        };
    }

    /// <summary>The addresses' rewards summed by day (Unix time of its start), over the last days (all when 0).</summary>
    private List<(long Day, BigInteger Value)> RewardsByDay(IEnumerable<string> addresses, int days)
    {
        var rewards = Pools.SelectMany(pool => MembersOf(pool, addresses)).SelectMany(member => member["rewards"]!.AsArray())
            .Select(reward => (Day: reward!["timestamp"]!.GetValue<long>() / 86400 * 86400, Value: Units(reward["value"]))).ToList();
        var newest = Pools.SelectMany(pool => Members(pool)).SelectMany(member => member.Member["rewards"]!.AsArray())
            .Select(reward => reward!["timestamp"]!.GetValue<long>()).DefaultIfEmpty(0).Max();
        return rewards.Where(reward => days == 0 || reward.Day > newest - days * 86400L).GroupBy(reward => reward.Day)
            .Select(day => (day.Key, day.Aggregate(BigInteger.Zero, (sum, reward) => sum + reward.Value))).OrderBy(day => day.Key).ToList();
    }

    private static (JsonArray Cumulative, JsonArray Daily) Series(List<(long Day, BigInteger Value)> rewards)
    {
        var (cumulative, daily, sum) = (new JsonArray(), new JsonArray(), BigInteger.Zero);
        foreach (var (day, value) in rewards)
        {
            sum += value;
            cumulative.Add(new JsonObject { ["timestamp"] = day, ["value"] = sum.ToString() });
            daily.Add(new JsonObject { ["timestamp"] = day, ["value"] = value.ToString() });
        }

        return (cumulative, daily);
    }

    /// <summary>
    /// The staking overview of the addresses: the pools they are members of, with every member's
    /// stake, last reward and the withdrawals it waits for; their stake, rewards and stake-weighted
    /// reward rate; their exchange offers; and the current era ({"result", "result2", "result3"}).
    /// </summary>
    private JsonObject StakingOverview(IEnumerable<string> addresses)
    {
        var list = addresses.ToList();
        var overview = Section("stakingOverview");
        var pools = Pools.Where(pool => MembersOf(pool, list).Any()).ToList();
        var stake = Stake(pools.SelectMany(pool => MembersOf(pool, list)));
        var weighted = pools.Sum(pool => (decimal)Stake(MembersOf(pool, list)) * Decimal(pool["rewardRate"]));
        JsonObject Asset(JsonObject pool) => new()
        {
            ["id"] = pool["asset"]!["id"]!.DeepClone(), ["name"] = pool["asset"]!["name"]!.DeepClone(), ["symbol"] = overview["symbols"]?[Text(pool["id"])]?.DeepClone()
        };
        var summary = new JsonObject
        {
            ["totalStake"] = stake.ToString(), ["totalRewardRate"] = stake.IsZero ? null : weighted / (decimal)stake,
            ["totalMemberRewards"] = AllRewards(pools.SelectMany(pool => MembersOf(pool, list))).ToString(),
            ["pools"] = new JsonArray(pools.Select(pool => (JsonNode)new JsonObject
            {
                ["id"] = pool["id"]!.DeepClone(), ["type"] = pool["status"]!.DeepClone(), ["status"] = pool["status"]!.DeepClone(), ["address"] = Id(pool["nominator"]),
                ["asset"] = Asset(pool), ["totalStake"] = TotalStake(pool).ToString(), ["rewards"] = AllRewards(Members(pool).Select(member => member.Member)).ToString(),
                ["rewardRate"] = pool["rewardRate"]?.DeepClone(),
                ["members"] = new JsonArray(Members(pool).Select(member => (JsonNode)new JsonObject
                {
                    ["address"] = member.Address, ["amount"] = member.Member["stake"]!.DeepClone(),
                    ["lastReward"] = member.Member["rewards"]!.AsArray().LastOrDefault()?["value"]?.DeepClone() ?? "0",
                    ["pendingWithdrawals"] = new JsonArray((overview["withdrawals"]?.AsArray() ?? [])
                        .Where(withdrawal => Text(withdrawal!["pool"]) == Text(pool["id"]) && string.Equals(Text(withdrawal["address"]), member.Address, StringComparison.OrdinalIgnoreCase))
                        .Select(withdrawal => (JsonNode)new JsonObject { ["amount"] = withdrawal!["amount"]!.DeepClone(), ["availableAt"] = withdrawal["availableAt"]!.DeepClone() })
                        .ToArray())
                }).ToArray())
            }).ToArray())
        };
        var offers = (overview["offers"]?.AsArray() ?? []).Where(offer => list.Contains(Text(offer!["address"]), StringComparer.OrdinalIgnoreCase)).Select(offer => (JsonNode)new JsonObject
        {
            ["id"] = offer!["id"]!.DeepClone(), ["rate"] = offer["rate"]!.DeepClone(), ["pools"] = new JsonArray(new JsonObject { ["asset"] = Asset(Pool(Text(offer["pool"]))) }),
            ["amount"] = offer["amount"]!.DeepClone(), ["liquidity"] = offer["liquidity"]!.DeepClone(), ["address"] = Id(offer["address"]), ["status"] = offer["status"]!.DeepClone()
        });
        return new JsonObject { ["result"] = summary, ["result2"] = new JsonObject { ["offers"] = new JsonArray(offers.ToArray()) }, ["result3"] = overview["era"]?.DeepClone() ?? new JsonObject() };
    }

    /// <summary>The mining pools in which the addresses have an account, with those accounts only.</summary>
    private JsonObject MiningPools(IEnumerable<string> addresses)
    {
        var list = addresses.ToList();
        var pools = new JsonArray();
        foreach (var pool in List("miningPools"))
        {
            var accounts = pool!["accounts"]!.AsArray().Where(account => list.Contains(Text(account!["address"]), StringComparer.OrdinalIgnoreCase)).ToList();
            if (accounts.Count == 0)
                continue;
            var result = pool.DeepClone().AsObject();
            result["wallet"] = Id(pool["wallet"]);
            result["accounts"] = new JsonArray(accounts.Select(account => account!.DeepClone()).ToArray());
            pools.Add(result);
        }

        return new JsonObject { ["pools"] = pools };
    }
}
