/*
 * Turns one staking response into a StakingState for the addresses in a request.
 * CreateStakingPayload supplies the method identifier, the serializer metadata and a descriptor
 * holding the raw address values. The deserialized response then goes to GetStakingStateAsync,
 * which indexes the request's addresses by value and network. It passes that index and the pool
 * summary to CreateStakes, builds per-pool balances with CreateBalancesAsync and builds per-offer
 * contexts with CreateOffers. Amount strings are converted to BigDecimal using the coin's decimals
 * throughout, and the nested classes are immutable shapes that System.Text.Json binds through
 * their constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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

internal sealed partial class StakingApiProvider : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>
{
    /// <summary>
    /// Reports every request as supported and leaves method as it was passed in.
    /// </summary>
    public ApiStatus GetStatus(AddressRequest2 request, ref string method)
    {
        return ApiStatus.Supported;
    }

    /// <summary>
    /// Assembles the staking overview from one response. Pool totals and the reward rate come from
    /// data.FirstResult, offers from data.SecondResult and the two argument values from
    /// data.ThirdResult, all scaled by the coin's decimals.
    /// </summary>
    public async ValueTask<StakingState> GetStakingStateAsync(ApiOwner owner, AddressRequest2 request, ApiResponse3<TripleResult<StakingApiProvider.PoolSummary, StakingApiProvider.OfferList, StakingArgs>> response, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        // The coin is resolved first because its decimal count scales every amount converted
        // below.
        Coin coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, request.Network.GetCoinId(), metadata, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        TripleResult<StakingApiProvider.PoolSummary, StakingApiProvider.OfferList, StakingArgs> data = response.GetData(null);
        // The pooled dictionary is sized to the address count, and the finally block disposes it
        // even when a later await throws.
        PooledDictionarySlim<ItemKey, Address> addresses = new PooledDictionarySlim<ItemKey, Address>(request.GetAddresses().Count, null);
        try
        {
            for (int i = 0; i < request.GetAddresses().Count; i++)
            {
                // A key combines the raw value with the network, so the same value on another
                // network is a separate key. A repeated value overwrites the earlier entry, so the
                // last Address with that value wins.
                addresses.GetOrAddValueRef(new ItemKey(request.GetAddresses()[i].Value, request.Network)) = request.GetAddresses()[i];
            }

            (StakeEntry[] stakes, MetricValue[] metrics) = CreateStakes(request, coin.GetDecimals(), data.FirstResult, addresses);
            AssetBalance[] balances = await CreateBalancesAsync(request, coin.GetDecimals(), data.FirstResult, metadata, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            // Of the chain info, only the settings' currency reaches the result.
            var settings = (await ApplicationHelper.GetChainInfoAsync(IDordelixService<IDordelixApplication>.Instance, cancellationToken).ConfigureAwait(continueOnCapturedContext: false)).Settings;
            CoinRequestContext[] offers = CreateOffers(data.SecondResult.Offers, request.GetAddresses(), request.Network, coin.GetDecimals());
            // A missing total reward rate becomes zero through GetValueOrDefault.
            return new StakingState(ValueConverter.ToBigDecimal(data.FirstResult.TotalStake, coin.GetDecimals(), true, true, true), coin, settings.Currency, data.FirstResult.TotalRewardRate.GetValueOrDefault(), data.ThirdResult.Primary, data.ThirdResult.Secondary, metrics, stakes, balances, offers);
        }
        finally
        {
            addresses.Dispose();
        }
    }

    /// <summary>
    /// Fills the call parameters: a fixed method identifier, the type info used to serialize the
    /// descriptor, and the type info used to read the triple response. The flags are not modified.
    /// </summary>
    public Descriptor CreateStakingPayload(AddressRequest2 request, out string method, out JsonTypeInfo<JsonContainer<Descriptor>> paramsTypeInfo, out JsonTypeInfo<ApiResponse3<TripleResult<StakingApiProvider.PoolSummary, StakingApiProvider.OfferList, StakingArgs>>> resultTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        method = "1489e0ad-1571-489e-a2fd-eb92e34ee2de";
        paramsTypeInfo = JsonContexts.GetDefault().DescriptorContainer;
        resultTypeInfo = JsonTypeRegistry.GetDefault().StakingResponse;
        // The descriptor carries only the raw address values, in request order.
        return new Descriptor(request.GetAddresses().ToArray(static (address) => address.Value));
    }

    /// <summary>
    /// Produces one slot per offer, in offer order. Each slot takes its asset from the offer's
    /// first pool and its address from the first request address that IsSameAddress matches on the
    /// network id.
    /// </summary>
    private static CoinRequestContext[] CreateOffers(StakingApiProvider.StakingOffer[] offers, IReadOnlyList<Address> addresses, Network2 network, int decimals)
    {
        if (offers == null || offers.Length == 0)
        {
            return Array.Empty<CoinRequestContext>();
        }
        CoinRequestContext[] array = new CoinRequestContext[offers.Length];
        for (int i = 0; i < array.Length; i++)
        {
            Asset asset = offers[i].Pools[0].Asset;
            Address address = addresses.FirstOrDefault(item => ApiRequestChecks.IsSameAddress(item, network.Id, offers[i].Address.Value));
            if (address != null)
            {
                BigDecimal liquidity = ValueConverter.ToBigDecimal(offers[i].Liquidity, decimals, true, true, true);
                BigDecimal amount = ValueConverter.ToBigDecimal(offers[i].Amount, decimals, true, true, true);
                // The context receives liquidity minus amount followed by liquidity itself. For
                // example, converted values of liquidity 5 and amount 2 pass 3 and then 5.
                array[i] = new CoinRequestContext(offers[i].Id, asset.Id, asset.Name, asset.Symbol, address, offers[i].Rate, liquidity - amount, liquidity, offers[i].IsFull);
            }
        }
        return array;
    }

    /// <summary>
    /// Returns stake entries for pending withdrawals of the user's members, plus two metrics: total
    /// member rewards and the user's summed stake.
    /// </summary>
    private static (StakeEntry[], MetricValue[]) CreateStakes(AddressRequest2 request, int decimals, StakingApiProvider.PoolSummary summary, PooledDictionarySlim<ItemKey, Address> addresses)
    {
        if (request.GetAddresses().Count <= 0)
        {
            // With no addresses, both arrays are empty, so no metrics are reported either.
            return (Array.Empty<StakeEntry>(), Array.Empty<MetricValue>());
        }
        ItemOrList<StakeEntry> entries = default(ItemOrList<StakeEntry>);
        // The running staked total accumulates across all pools, not per pool.
        BigDecimal bigDecimal = BigDecimal.Zero;
        for (int i = 0; i < summary.Pools.Length; i++)
        {
            PoolInfo pool = summary.Pools[i];
            for (int j = 0; j < pool.Members.Length; j++)
            {
                // The staked amount sums only the members that are among the user's addresses.
                if (addresses.TryGetValue(new ItemKey(pool.Members[j].Address, request.Network), out _))
                {
                    bigDecimal += ValueConverter.ToBigDecimal(pool.Members[j].Amount, decimals, true, true, true);
                }
                PendingWithdrawal[] poolOffers = pool.Members[j].PendingWithdrawals;
                // A member yields one entry per offer, so a user's member with no offers contributes
                // to the staked sum but produces no entries.
                for (int k = 0; k < poolOffers.Length; k++)
                {
                    // The lookup is repeated for each withdrawal, and its out value supplies the
                    // Address object stored in the entry.
                    if (addresses.TryGetValue(new ItemKey(pool.Members[j].Address, request.Network), out var value))
                    {
                        // Each entry holds the pool id as an invariant string, the pool asset's
                        // symbol, the address, the withdrawal amount and the whole minutes until
                        // the withdrawal is available.
                        entries.Add(new StakeEntry(ValueConverter.ToInvariantString(pool.Id), pool.Asset.Symbol, value, ValueConverter.ToBigDecimal(poolOffers[k].Amount, decimals, true, true, true), poolOffers[k].GetMinutesUntilAvailable()));
                    }
                }
            }
        }
        // The metric order is fixed, with member rewards first and the staked amount second.
        return (entries.ToItemOrArray().ToArray(), new MetricValue[2]
        {
            new MetricValue(MetricKeys.MemberRewards, ValueConverter.ToBigDecimal(summary.TotalMemberRewards, decimals, true, true, true)),
            new MetricValue(MetricKeys.StakedAmount, bigDecimal)
        });
    }

    /// <summary>
    /// Builds one AssetBalance for each pool whose converted total stake is above zero, so zero or
    /// negative pools are skipped. Apart from the empty check, the request's addresses do not
    /// filter these pool-level balances.
    /// </summary>
    private static async ValueTask<AssetBalance[]> CreateBalancesAsync(AddressRequest2 request, int decimals, StakingApiProvider.PoolSummary summary, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        bool flag = request.GetAddresses().Count <= 0;
        AssetBalance[] result2;
        if (flag)
        {
            result2 = Array.Empty<AssetBalance>();
        }
        else
        {
            PooledListSlim<AssetBalance> result = new PooledListSlim<AssetBalance>();
            try
            {
                for (int i = 0; i < summary.Pools.Length; i++)
                {
                    PoolInfo pool = summary.Pools[i];
                    BigDecimal bigDecimal = ValueConverter.ToBigDecimal(pool.TotalStake, decimals, true, true, true);
                    if (!(bigDecimal <= BigDecimal.Zero))
                    {
                        // Pool addresses are resolved one at a time, since each lookup is awaited
                        // inside the loop.
                        Address address = await ApiRequestChecks.GetAddressAsync(IDordelixService<ApiContext>.Instance, request.Network, pool.Address.Value, metadata, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        AssetType2 assetType = EnumBase<AssetType2, string>.GetByName(pool.Type, true);
                        string poolId = ValueConverter.ToInvariantString(pool.Id);
                        // The final argument is always zero for these balances.
                        result.Add(new AssetBalance(poolId, address, pool.Asset.Name, pool.Asset.Symbol, assetType, bigDecimal, ValueConverter.ToBigDecimal(pool.Rewards, decimals, true, true, true), pool.RewardRate, pool.Status, BigDecimal.Zero));
                    }
                }
                result2 = result.ToArray();
            }
            finally
            {
                // The pooled list is disposed after ToArray has produced the returned array.
                result.Dispose();
            }
        }
        return result2;
    }

    /// <summary>
    /// Amount is not a constructor parameter, so the serializer sets it through its init accessor
    /// after construction.
    /// </summary>
    public sealed class AccountInfo
    {
        [JsonConstructor]
        public AccountInfo(string address, StakingApiProvider.PendingWithdrawal[] pendingWithdrawals, string lastReward)
        {
            Address = address;
            PendingWithdrawals = pendingWithdrawals;
            LastReward = lastReward;
        }

        public string Address { get; }

        public StakingApiProvider.PendingWithdrawal[] PendingWithdrawals { get; }

        public string LastReward { get; }

        /// <summary>The member's stake in the pool, in the coin's smallest unit.</summary>
        public string? Amount { get; init; }
    }

    /// <summary>
    /// The serializer may leave Offers null; CreateOffers handles that the same way as an empty
    /// array.
    /// </summary>
    public sealed class OfferList
    {
        [JsonConstructor]
        public OfferList(StakingApiProvider.StakingOffer[] offers)
        {
            Offers = offers;
        }

        public StakingApiProvider.StakingOffer[] Offers { get; }
    }

    /// <summary>
    /// TotalRewardRate is nullable, and GetStakingStateAsync turns a missing value into zero.
    /// </summary>
    public sealed class PoolSummary
    {
        [JsonConstructor]
        public PoolSummary(string totalStake, decimal? totalRewardRate, string totalMemberRewards, PoolInfo[] pools)
        {
            TotalStake = totalStake;
            TotalRewardRate = totalRewardRate;
            TotalMemberRewards = totalMemberRewards;
            Pools = pools;
        }

        public string TotalStake { get; }

        public decimal? TotalRewardRate { get; }

        public string TotalMemberRewards { get; }

        public PoolInfo[] Pools { get; }
    }

    /// <summary>
    /// CreateOffers reads only the first element of an offer's Pools.
    /// </summary>
    public sealed class PoolAsset
    {
        [JsonConstructor]
        public PoolAsset(Asset asset)
        {
            Asset = asset;
        }

        public Asset Asset { get; }
    }

    public sealed class PendingWithdrawal
    {
        [JsonConstructor]
        public PendingWithdrawal(string amount, DateTime availableAt)
        {
            Amount = amount;
            AvailableAt = availableAt;
        }

        public string Amount { get; }

        public DateTime AvailableAt { get; }

        /// <summary>
        /// Truncates the remaining time toward zero and clamps it at zero. For example, 90.7
        /// minutes left gives 90, and a time 5 minutes past gives -5, which becomes 0. The
        /// subtraction from DateTime.UtcNow treats AvailableAt as UTC.
        /// </summary>
        public int GetMinutesUntilAvailable()
        {
            return Math.Max((int)(AvailableAt - DateTime.UtcNow).TotalMinutes, 0);
        }
    }

    public sealed class StakingOffer
    {
        [JsonConstructor]
        public StakingOffer(long id, decimal rate, StakingApiProvider.PoolAsset[] pools, string amount, string liquidity, AccountAddress address, string status)
        {
            Id = id;
            Rate = rate;
            Pools = pools;
            Amount = amount;
            Liquidity = liquidity;
            Address = address;
            Status = status;
        }

        public long Id { get; }

        public decimal Rate { get; }

        public StakingApiProvider.PoolAsset[] Pools { get; }

        public string Amount { get; }

        public string Liquidity { get; }

        public AccountAddress Address { get; }

        public string Status { get; }

        public bool IsFull
        {
            get
            {
                // The comparison ignores case, and a null Status yields false.
                return "full".Equals(Status, StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }
}
