// The configuration's ApiRouteComponent: the first commit's JSON metadata gives that place one body
// object and an answer of six objects of its own, two of them in lists, the shape of this handler's
// addresses and staking snapshot (allocations, statistics, rewards and time frames). One class under
// two names.
global using ApiRouteComponent = CoinRewardsProvider;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

[SuppressMessage("ReSharper", "CheckNamespace")]
[SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
internal sealed class CoinRewardsProvider : IApiHandlerComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, CoinRewardsRequest, ValueTask<StakingRewardsInfo>>, ISupportApiHandlerComponent<ApiOwner, CoinRewardsRequest>
{
    /// <summary>
    /// Asks the wallet API for the staking analytics of the request's addresses and reads them.
    /// </summary>
    public ValueTask<StakingRewardsInfo> TryInvoke(CoinRewardsRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Starts with no flags. GetAddressesRequest takes them by ref but does not change them, so
        // the call goes out with an empty set.
        var flags = default(EnumFlags<ApiFlags>);
        // Builds the body, endpoint id and both JSON type infos together, so the id and the
        // serializers always match this body and response shape.
        var body = GetAddressesRequest(request, out var id, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        // Sends the body, then hands the decoded response to LoadRewardsAsync, which turns it into
        // the StakingRewardsInfo this call returns.
        return ApiCall.InvokeAsync(owner, id, body, requestTypeInfo, responseTypeInfo, flags,
            response => LoadRewardsAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    /// <summary>
    /// Returns Anonymous for every request and never writes message.
    /// </summary>
    public ApiStatus GetStatus(CoinRewardsRequest request, ref string message)
    {
        return ApiStatus.Anonymous;
    }

    public async ValueTask<StakingRewardsInfo> LoadRewardsAsync(ApiOwner owner, CoinRewardsRequest request, ApiResponse3<ApiResult4<StakingSnapshot>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Looks up the coin by the request network's CoinId. Its Decimals scale every amount
        // string read from the snapshot below.
        var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, request.Network.CoinId, metadata, cancellationToken).ConfigureAwait(false);
        // Every reader below works from this one unwrapped snapshot.
        var snapshot = response.GetResultOrThrow(null).Data;
        var statistics = snapshot.GlobalStatistics;
        // Rate and ratio pass through as floats unchanged. Total rewards and the statistics'
        // TotalStake are converted with the coin's decimals and the same three flags used for
        // every conversion in this class.
        return new StakingRewardsInfo(coin, ValueConverter.ToDecimal(snapshot.TotalRewards, coin.Decimals, true, true, true), snapshot.RewardStakeRatio,
            snapshot.AvgRewardRate, ReadCumulativeRewards(coin, snapshot), ReadDailyRewards(coin, snapshot), statistics.TotalPools,
            ValueConverter.ToDecimal(statistics.TotalStake, coin.Decimals, true, true, true), statistics.TotalMembers,
            ReadPoolAllocations(coin, snapshot), ReadAddressAllocations(request, coin, snapshot), snapshot.Rewards.BuildTimeframeLabels());
    }

    /// <summary>
    /// The endpoint id is a fixed constant. The request type info serializes
    /// JsonContainer&lt;AddressesResponse&gt;, and the response type info reads the wrapped
    /// StakingSnapshot. flags is left as given.
    /// </summary>
    public AddressesResponse GetAddressesRequest(CoinRewardsRequest request, out string id, out JsonTypeInfo<JsonContainer<AddressesResponse>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<StakingSnapshot>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        id = "498ed92a-dd3f-4fd5-99d4-e188c6705d08";
        requestTypeInfo = JsonContexts.GetDefault().AddressesContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().StakingSnapshotResponse;
        // Sends the request's address values, in request order, as the body's Addresses array.
        return new AddressesResponse(request.GetAddresses().ToArray(address => address.Value));
    }

    /// <summary>
    /// Makes one pass over ByPools and fills two parallel arrays: index i pairs pool address i with
    /// its amount as a float. The total is an exact BigDecimal sum of the same amounts. For two
    /// entries both arrays have length 2 and the total adds both converted amounts. An empty
    /// ByPools gives zero and empty arrays.
    /// </summary>
    private static AllocationInfo ReadPoolAllocations(Coin coin, StakingSnapshot snapshot)
    {
        var total = BigDecimal.Zero;
        var ids = new string[snapshot.Allocations.ByPools.Length];
        var amounts = new float[snapshot.Allocations.ByPools.Length];
        for (var i = 0; i < snapshot.Allocations.ByPools.Length; i++)
        {
            // The total adds decimal conversions, not the float values, so float rounding does not
            // build up in it.
            total += ValueConverter.ToDecimal(snapshot.Allocations.ByPools[i].Amount, coin.Decimals, true, true, true);
            ids[i] = snapshot.Allocations.ByPools[i].Address;
            amounts[i] = ValueConverter.ToFloat(snapshot.Allocations.ByPools[i].Amount, coin.Decimals, true, true, true);
        }

        return new AllocationInfo(coin, total, ids, amounts);
    }

    /// <summary>
    /// Uses the same pattern as ReadPoolAllocations over ByAddresses. Each address is replaced by
    /// the name the request gives it, where it has one.
    /// </summary>
    private static AllocationInfo ReadAddressAllocations(CoinRewardsRequest request, Coin coin, StakingSnapshot snapshot)
    {
        var total = BigDecimal.Zero;
        var names = new string[snapshot.Allocations.ByAddresses.Length];
        var amounts = new float[snapshot.Allocations.ByAddresses.Length];
        for (var i = 0; i < snapshot.Allocations.ByAddresses.Length; i++)
        {
            total += ValueConverter.ToDecimal(snapshot.Allocations.ByAddresses[i].Amount, coin.Decimals, true, true, true);
            names[i] = GetAddressName(snapshot.Allocations.ByAddresses[i].Address);
            amounts[i] = ValueConverter.ToFloat(snapshot.Allocations.ByAddresses[i].Amount, coin.Decimals, true, true, true);
        }

        return new AllocationInfo(coin, total, names, amounts);

        // Searches the request's addresses for an exact string match. The first match supplies its
        // name, or the value itself through GetNameOrDefault. An address the request does not hold
        // keeps its raw value. This is one full scan per snapshot entry.
        string GetAddressName(string value)
        {
            foreach (var address in request.GetAddresses())
            {
                if (address.Value == value)
                    return ApiRequestChecks.GetNameOrDefault(address, value)!;
            }

            return value;
        }
    }

    /// <summary>
    /// Builds parallel timestamp and float value arrays from CumulativeRewards. The total comes
    /// from TotalCumulativeRewards as sent, not from summing the entries.
    /// </summary>
    private static RewardsAmounts ReadCumulativeRewards(Coin coin, StakingSnapshot snapshot)
    {
        var timestamps = new long[snapshot.Rewards.CumulativeRewards.Length];
        var values = new float[snapshot.Rewards.CumulativeRewards.Length];
        for (var i = 0; i < snapshot.Rewards.CumulativeRewards.Length; i++)
        {
            timestamps[i] = snapshot.Rewards.CumulativeRewards[i].Timestamp;
            values[i] = ValueConverter.ToFloat(snapshot.Rewards.CumulativeRewards[i].Value, coin.Decimals, true, true, true);
        }

        return new RewardsAmounts(coin, ValueConverter.ToDecimal(snapshot.Rewards.TotalCumulativeRewards, coin.Decimals, true, true, true), timestamps, values);
    }

    /// <summary>
    /// Uses the same pattern as ReadCumulativeRewards, over DailyRewards and TotalDailyRewards.
    /// </summary>
    private static RewardsAmounts ReadDailyRewards(Coin coin, StakingSnapshot snapshot)
    {
        var timestamps = new long[snapshot.Rewards.DailyRewards.Length];
        var values = new float[snapshot.Rewards.DailyRewards.Length];
        for (var i = 0; i < snapshot.Rewards.DailyRewards.Length; i++)
        {
            timestamps[i] = snapshot.Rewards.DailyRewards[i].Timestamp;
            values[i] = ValueConverter.ToFloat(snapshot.Rewards.DailyRewards[i].Value, coin.Decimals, true, true, true);
        }

        return new RewardsAmounts(coin, ValueConverter.ToDecimal(snapshot.Rewards.TotalDailyRewards, coin.Decimals, true, true, true), timestamps, values);
    }

    #region Json Definitions

    /// <summary>
    /// Holds allocation lists by pool and by address. Both arrays are read with their Length, so
    /// they must be present in the JSON.
    /// </summary>
    public sealed class AllocationData
    {
        [JsonConstructor]
        public AllocationData(AddressAmount[] byPools, AddressAmount[] byAddresses)
        {
            ByPools = byPools;
            ByAddresses = byAddresses;
        }

        public AddressAmount[] ByPools { get; }

        public AddressAmount[] ByAddresses { get; }
    }

    /// <summary>
    /// A timeframe entry. The JSON id and name map onto Key and Label.
    /// </summary>
    public sealed class TimeframeEntry
    {
        [JsonConstructor]
        public TimeframeEntry(string key, string label)
        {
            Key = key;
            Label = label;
        }

        [JsonPropertyName("id")]
        public string Key { get; }

        [JsonPropertyName("name")]
        public string Label { get; }
    }

    /// <summary>
    /// One allocation entry. The JSON id maps onto Address, and Amount stays a string until the
    /// readers convert it with the coin's decimals.
    /// </summary>
    public sealed class AddressAmount
    {
        [JsonConstructor]
        public AddressAmount(string address, string amount)
        {
            Address = address;
            Amount = amount;
        }

        [JsonPropertyName("id")]
        public string Address { get; }

        public string Amount { get; }
    }

    /// <summary>
    /// Holds the reward totals as strings, the two reward series, and the timeframe list.
    /// </summary>
    public sealed class RewardsData
    {
        [JsonConstructor]
        public RewardsData(string totalDailyRewards, string totalCumulativeRewards, RewardEntry[] cumulativeRewards, RewardEntry[] dailyRewards, TimeframeEntry[] timeframes)
        {
            TotalCumulativeRewards = totalCumulativeRewards;
            TotalDailyRewards = totalDailyRewards;
            CumulativeRewards = cumulativeRewards;
            DailyRewards = dailyRewards;
            Timeframes = timeframes;
        }

        public string TotalCumulativeRewards { get; }

        public string TotalDailyRewards { get; }

        public RewardEntry[] CumulativeRewards { get; }

        public RewardEntry[] DailyRewards { get; }

        public TimeframeEntry[] Timeframes { get; }

        /// <summary>
        /// Maps each timeframe Key to its Label. Dictionary.Add throws on a duplicate or null key,
        /// so the timeframe ids must be unique.
        /// </summary>
        public IReadOnlyDictionary<string, string> BuildTimeframeLabels()
        {
            var labels = new Dictionary<string, string>();
            for (var i = 0; i < Timeframes.Length; i++)
                labels.Add(Timeframes[i].Key, Timeframes[i].Label);
            return labels;
        }
    }

    /// <summary>
    /// The response payload. Amounts arrive as strings and the rate and ratio as floats.
    /// </summary>
    public sealed class StakingSnapshot
    {
        /// <summary>
        /// The JSON names allocationData and rewardsData map onto Allocations and Rewards (their
        /// JsonPropertyName); each parameter binds to the property of its name.
        /// </summary>
        [JsonConstructor]
        public StakingSnapshot(string totalRewards, float avgRewardRate, float rewardStakeRatio, string totalStake, AllocationData allocations,
            GlobalStatistics globalStatistics, RewardsData rewards)
        {
            TotalRewards = totalRewards;
            AvgRewardRate = avgRewardRate;
            RewardStakeRatio = rewardStakeRatio;
            TotalStake = totalStake;
            GlobalStatistics = globalStatistics;
            Allocations = allocations;
            Rewards = rewards;
        }

        public string TotalRewards { get; }

        public float AvgRewardRate { get; }

        public float RewardStakeRatio { get; }

        public string TotalStake { get; }

        public GlobalStatistics GlobalStatistics { get; }

        [JsonPropertyName("rewardsData")]
        public RewardsData Rewards { get; }

        [JsonPropertyName("allocationData")]
        public AllocationData Allocations { get; }
    }

    /// <summary>
    /// The request body TryInvoke sends: the addresses whose staking data is wanted.
    /// </summary>
    public sealed class AddressesResponse
    {
        [JsonConstructor]
        public AddressesResponse(string[] addresses)
        {
            Addresses = addresses;
        }

        public string[] Addresses { get; }
    }

    /// <summary>
    /// Network-wide figures. TotalStake is a string converted with the coin's decimals, and
    /// TotalMembers may be missing and is passed on as null.
    /// </summary>
    public sealed class GlobalStatistics
    {
        [JsonConstructor]
        public GlobalStatistics(int totalPools, string totalStake, int? totalMembers)
        {
            TotalPools = totalPools;
            TotalStake = totalStake;
            TotalMembers = totalMembers;
        }

        public int TotalPools { get; }

        public string TotalStake { get; }

        public int? TotalMembers { get; }
    }

    #endregion
}
