/*
 * Fetches a nominated staking pool from the wallet API and turns it into display values. TryInvoke
 * first checks the request. It then builds the body with CreateRequestInfo and passes HandleAsync
 * as the callback that receives the parsed response. The address-network path looks up the
 * nominator, the fee coin, each validator and the chain's staking limits to build a full view. The
 * coin-address path, which needs a memo, builds a lighter view from the request's own coin. The
 * nested classes are the JSON shapes of the request body and the response.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class PoolApiHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, AddressNetworkRequest, ValueTask<NominatingStakingValue>>
{
    /// <summary>
    /// Asks the wallet API for the pool of the request and builds its full view; a request the
    /// handler declines gets no view, without a call.
    /// </summary>
    public ValueTask<NominatingStakingValue> TryInvoke(AddressNetworkRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? resourceId = null;
        if (TryGetResponseType(request, ref resourceId) == null)
            return default;
        // Flags start empty, and CreateRequestInfo may add to them by ref before they reach
        // ApiCall.
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateRequestInfo(request, out var id, out var requestType, out var responseType, ref flags);
        // The response is parsed with responseType and handed to HandleAsync. The same metadata
        // and cancellation token go to both the call and the handler.
        return ApiCall.InvokeAsync(owner, id, body, requestType, responseType, flags,
            response => HandleAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus? TryGetResponseType(AddressNetworkRequest request, ref string? resourceId) => ApiStatus.Asset;

    /// <summary>
    /// A coin-address request is served only when it has a memo, because CreateRequestInfo uses the
    /// memo as the pool id. A request without one gets null.
    /// </summary>
    public ApiStatus? TryGetResponseType(CoinAddressRequest request, ref string? resourceId) => request.Memo != null ? ApiStatus.Asset : null;

    public async ValueTask<NominatingStakingValue> HandleAsync(ApiOwner owner, AddressNetworkRequest request, ApiResponse3<DataPair<PoolInfo, StakingArgs>> response, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var network = request.Network;
        // Value holds the pool. Args, read further down, holds the start and end time passed on to
        // the view.
        var pool = response.GetData(null).Value;
        // The lookups run one after another, each awaited before the next. The fee coin's rank
        // then scales every raw amount string below.
        var nominator = await ApiRequestChecks.GetAddressAsync(IDordelixService<ApiContext>.Instance, network, pool.Nominator.Id, metadata, cancellationToken).ConfigureAwait(false);
        var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, network.GetFeeCoinId(), metadata, cancellationToken).ConfigureAwait(false);
        var rank = coin.GetRank();

        // Validators are looked up one at a time into the same index, so the output keeps the
        // response's order. A validator with no name shows its address in short format instead.
        var validators = new ValidatorValue[pool.Validators.Length];
        for (var i = 0; i < pool.Validators.Length; i++)
        {
            var validator = pool.Validators[i];
            var address = await ApiRequestChecks.GetAddressAsync(IDordelixService<ApiContext>.Instance, network, validator.Address.Id, metadata, cancellationToken).ConfigureAwait(false);
            validators[i] = new ValidatorValue(address, EnumBase<MemberState, string>.GetByName(validator.Status, true), validator.Name ?? address.ToShortFormat(), validator.Commission);
        }

        var chainInfo = await ApplicationHelper.GetChainInfoAsync(IDordelixService<IDordelixApplication>.Instance, cancellationToken).ConfigureAwait(false);
        var staking = chainInfo.Staking;
        // True when any of the request's addresses is a pool member. When none is, the personal
        // pending rewards and the staked amount below are set to zero.
        bool hasMyBonding = pool.ContainsMember(request.GetAddresses());
        var data = new[]
        {
            new MetricValue(MetricKeys.MyPendingRewards, hasMyBonding ? ValueConverter.ToBigDecimal(pool.LastMemberReward, rank, true, true, true) : BigDecimal.Zero),
            new MetricValue(MetricKeys.TotalPendingRewards, ValueConverter.ToBigDecimal(pool.TotalMemberReward, rank, true, true, true)),
        };
        // Describes the pool's asset for a transaction. The asset id fills both id slots, and the
        // flags come from ParseFlags, which drops unknown flag names.
        var transactionData = new TransactionData(network, pool.Asset.ProjectInfo.Id, pool.Asset.ProjectInfo.Name, pool.Asset.Id, pool.Asset.Id, pool.Asset.Image, pool.Asset.Name, default(BigDecimal), default(BigDecimal), coin, null, pool.Asset.ParseFlags(), 0, null,
            default(ItemOrIReadOnlyList<ClaimLink>), default(ItemOrIReadOnlyList<ClaimAsset>), null, null, null, 0, null, 0L, null);
        var args = response.GetData(null).Args;

        // Available capacity is the converted capacity times pool.Rate; for example, a capacity of
        // 1000 with a Rate of 0.8 gives 800. Bonus totals come from GetBonusInfo and era rewards
        // from GetEraRewards. The minimum bond and the validator limit come from the chain's
        // staking info.
        return new NominatingStakingValue(
            ValueConverter.ToKey(pool.Id),
            nominator,
            EnumBase<AssetType2, string>.GetByName(pool.Status, true),
            coin,
            pool.Asset.Name,
            pool.RewardRate.GetValueOrDefault(),
            ValueConverter.ToBigDecimal(pool.Balance, rank, true, true, true),
            ValueConverter.ToBigDecimal(pool.Capacity, rank, true, true, true) * pool.Rate,
            pool.UsersInPool,
            pool.CreatedAt,
            staking.MinBond,
            hasMyBonding ? ValueConverter.ToBigDecimal(pool.StakedAccount, rank, true, true, true) : BigDecimal.Zero,
            data,
            pool.GetEraRewards(coin),
            args.StartTime,
            args.EndTime,
            pool.Commission,
            validators,
            staking.MaxValidators,
            transactionData,
            pool.GetBonusInfo(coin),
            ValueConverter.ToBigDecimal(pool.BonusStash, rank, true, true, true),
            pool.BonusEra.StartTime,
            pool.BonusEra.EndTime,
            null,
            pool.AverageCommission,
            pool.SlashesCount,
            pool.PoolUrl,
            pool.Occupancy);
    }

    /// <summary>
    /// Both overloads send the same resource id and JSON types, so both request kinds reach the
    /// same endpoint and read the same response shape. This overload sends the request's pool id,
    /// converted to int, together with every request address.
    /// </summary>
    public PoolAddresses CreateRequestInfo(AddressNetworkRequest request, out string resourceId, out JsonTypeInfo<JsonContainer<PoolAddresses>> requestType,
        out JsonTypeInfo<ApiResponse3<DataPair<PoolInfo, StakingArgs>>> responseType, ref EnumFlags<ApiFlags> flags)
    {
        resourceId = "2cb9dc9b-e282-4ee8-a47f-a41d8589ef9b";
        requestType = JsonContexts.GetDefault().NominatedPool;
        responseType = JsonTypeRegistry.GetDefault().NominatedPools;
        return new PoolAddresses(Convert.ToInt32(request.GetPoolId()), request.GetAddresses().ToArray(x => x.Value));
    }

    /// <summary>
    /// Lighter view for the coin-address path. Only the nominator is looked up, and the coin comes
    /// from the request rather than from the network's fee coin id.
    /// </summary>
    public async ValueTask<PoolStakingValue> HandleAsync(ApiOwner owner, CoinAddressRequest request, ApiResponse3<DataPair<PoolInfo, StakingArgs>> response, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var pool = response.GetData(null).Value;
        var address = await ApiRequestChecks.GetAddressAsync(IDordelixService<ApiContext>.Instance, request.Network, pool.Nominator.Id, metadata, cancellationToken).ConfigureAwait(false);
        var coin = request.GetCoin();
        var rank = coin.GetRank();
        // Room left to bond, never below zero. A capacity of 100 with a total stake of 40 gives
        // 60. A total stake of 120 gives -20, which becomes 0.
        var totalValueToBond = ShellRefreshHelper.Max(BigDecimal.Zero,
            ValueConverter.ToBigDecimal(pool.Capacity, rank, true, true, true) - ValueConverter.ToBigDecimal(pool.TotalStake, rank, true, true, true));
        return new PoolStakingValue(
            ValueConverter.ToKey(pool.Id),
            address,
            EnumBase<AssetType2, string>.GetByName(pool.Status, true),
            coin,
            pool.Asset.Name,
            pool.Asset.Image,
            pool.RewardRate.GetValueOrDefault(),
            totalValueToBond,
            pool.Error);
    }

    public PoolAddresses CreateRequestInfo(CoinAddressRequest request, out string resourceId, out JsonTypeInfo<JsonContainer<PoolAddresses>> requestType,
        out JsonTypeInfo<ApiResponse3<DataPair<PoolInfo, StakingArgs>>> responseType, ref EnumFlags<ApiFlags> flags)
    {
        resourceId = "2cb9dc9b-e282-4ee8-a47f-a41d8589ef9b";
        requestType = JsonContexts.GetDefault().NominatedPool;
        responseType = JsonTypeRegistry.GetDefault().NominatedPools;
        // Convert.ToInt32 turns the memo into the pool id and throws if it cannot. Only the
        // request's single address is sent.
        return new PoolAddresses(Convert.ToInt32(request.Memo), new[] { request.GetAddress().Value });
    }

    /// <summary>
    /// JSON shape of one validator. Name may be missing, and in that case the handler shows the
    /// address instead.
    /// </summary>
    public sealed class ValidatorInfo
    {
        [JsonConstructor]
        public ValidatorInfo(string id, string? name, AccountAddress address, string status, decimal commission)
        {
            Id = id;
            Name = name;
            Address = address;
            Status = status;
            Commission = commission;
        }

        public string Id { get; }

        public string? Name { get; }

        public AccountAddress Address { get; }

        public string Status { get; }

        public decimal Commission { get; }
    }

    public sealed class AssetInfo
    {
        [JsonConstructor]
        public AssetInfo(string id, string name, string image, ProjectInfo projectInfo, string[] flags)
        {
            Id = id;
            Name = name;
            Image = image;
            ProjectInfo = projectInfo;
            Flags = flags;
        }

        public string Id { get; }

        public string Name { get; }

        public string Image { get; }

        public ProjectInfo ProjectInfo { get; }

        public string[] Flags { get; }

        /// <summary>
        /// Folds the flag names into one set: each recognized name is OR-ed in and unknown names
        /// are skipped. An empty array gives no flags.
        /// </summary>
        public EnumFlags<AssetFlags> ParseFlags()
        {
            var flags = default(EnumFlags<AssetFlags>);
            foreach (var name in Flags)
            {
                if (EnumBase<AssetFlags, long>.TryGetByName(name, out var flag, true))
                    flags |= flag;
            }

            return flags;
        }
    }

    /// <summary>
    /// JSON shape of a pool. Token amounts arrive as strings and are scaled by the coin's rank when
    /// the handler reads them. RewardRate and Occupancy may be absent.
    /// </summary>
    public sealed class PoolInfo
    {
        [JsonConstructor]
        public PoolInfo(int id, AccountAddress nominator, string stakedAccount, string lastRewards, string lastMemberReward, int eraTime, int currentEraTime, ValidatorInfo[] validators, string status,
            string totalStake, string capacity, string minBalance, decimal? rewardRate, int usersInPool, DateTime createdAt, AssetInfo asset, AccountAddress[] members, decimal commission, string? error,
            string totalMemberReward, EraReward[] eraRewards, decimal rate, string poolUrl, RewardEntry[] bonusData, string bonusStash, StakingArgs bonusEra, decimal averageCommission, int slashesCount,
            decimal? occupancy, string balance)
        {
            Id = id;
            Nominator = nominator;
            StakedAccount = stakedAccount;
            LastRewards = lastRewards;
            LastMemberReward = lastMemberReward;
            EraTime = eraTime;
            CurrentEraTime = currentEraTime;
            Validators = validators;
            Status = status;
            TotalStake = totalStake;
            Capacity = capacity;
            MinBalance = minBalance;
            RewardRate = rewardRate;
            UsersInPool = usersInPool;
            CreatedAt = createdAt;
            Asset = asset;
            Members = members;
            Commission = commission;
            Error = error;
            TotalMemberReward = totalMemberReward;
            EraRewards = eraRewards;
            Rate = rate;
            BonusData = bonusData;
            BonusStash = bonusStash;
            BonusEra = bonusEra;
            AverageCommission = averageCommission;
            SlashesCount = slashesCount;
            PoolUrl = poolUrl;
            Occupancy = occupancy;
            Balance = balance;
        }

        public int Id { get; }

        public AccountAddress Nominator { get; }

        public string StakedAccount { get; }

        public string LastRewards { get; }

        public string LastMemberReward { get; }

        public int EraTime { get; }

        public int CurrentEraTime { get; }

        public ValidatorInfo[] Validators { get; }

        public string Status { get; }

        public string TotalStake { get; }

        public string Capacity { get; }

        public string MinBalance { get; }

        public decimal? RewardRate { get; }

        public int UsersInPool { get; }

        public DateTime CreatedAt { get; }

        public AssetInfo Asset { get; }

        public AccountAddress[] Members { get; }

        public decimal Commission { get; }

        public string? Error { get; }

        public string TotalMemberReward { get; }

        public EraReward[] EraRewards { get; }

        public decimal Rate { get; }

        public string PoolUrl { get; }

        public RewardEntry[] BonusData { get; }

        public string BonusStash { get; }

        public StakingArgs BonusEra { get; }

        public decimal AverageCommission { get; }

        public int SlashesCount { get; }

        public decimal? Occupancy { get; }

        public string Balance { get; }

        /// <summary>
        /// Checks every request address against every member id and returns true on the first exact
        /// match. An empty list on either side gives false.
        /// </summary>
        public bool ContainsMember(IReadOnlyList<Address> addresses)
        {
            for (var i = 0; i < addresses.Count; i++)
            {
                for (var j = 0; j < Members.Length; j++)
                {
                    if (addresses[i].Value == Members[j].Id)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Fills two parallel arrays with one entry per bonus record at the same index: the
        /// timestamp and the amount as a float. The total is summed in BigDecimal, so it is not
        /// limited by float precision. No bonus data gives a zero total and empty arrays.
        /// </summary>
        public RewardsAmounts GetBonusInfo(Coin coin)
        {
            var total = BigDecimal.Zero;
            var timestamps = new long[BonusData.Length];
            var values = new float[BonusData.Length];
            for (var i = 0; i < BonusData.Length; i++)
            {
                timestamps[i] = BonusData[i].Timestamp;
                values[i] = ValueConverter.ToFloat(BonusData[i].Amount, coin.GetRank(), true, true, true);
                total += ValueConverter.ToBigDecimal(BonusData[i].Amount, coin.GetRank(), true, true, true);
            }

            return new RewardsAmounts(coin, total, timestamps, values);
        }

        /// <summary>
        /// Era start times and era values go into parallel arrays. The total reported is
        /// LastRewards, not the sum of the era values.
        /// </summary>
        public RewardsAmounts GetEraRewards(Coin coin)
        {
            var timestamps = new long[EraRewards.Length];
            for (var i = 0; i < EraRewards.Length; i++)
                timestamps[i] = ValueConverter.ToTimestamp(EraRewards[i].Era.Start);

            var values = new float[EraRewards.Length];
            for (var i = 0; i < EraRewards.Length; i++)
                values[i] = EraRewards[i].Value;

            return new RewardsAmounts(coin, ValueConverter.ToBigDecimal(LastRewards, coin.GetRank(), true, true, true), timestamps, values);
        }
    }

    /// <summary>
    /// Request body holding the pool id and the address values sent with it.
    /// </summary>
    public sealed class PoolAddresses
    {
        [JsonConstructor]
        public PoolAddresses(int id, string[] addresses)
        {
            Id = id;
            Addresses = addresses;
        }

        public int Id { get; }

        public string[] Addresses { get; }
    }

    public sealed class ProjectInfo
    {
        [JsonConstructor]
        public ProjectInfo(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }
    }
}
