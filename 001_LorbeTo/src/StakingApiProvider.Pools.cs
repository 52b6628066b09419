using System.Text.Json.Serialization;

internal sealed partial class StakingApiProvider
{
    /// <summary>
    /// A pool of the staking overview: its id, its kind (an AssetType2 name: open or blocked) and
    /// status, its account, its asset, its total stake and rewards (in the coin's smallest unit), its
    /// reward rate, and its members with their stake and the withdrawals they wait for.
    /// </summary>
    public sealed class PoolInfo
    {
        [JsonConstructor]
        public PoolInfo(int id, string type, string? status, AccountAddress address, Asset asset, string totalStake, string rewards, decimal? rewardRate,
            AccountInfo[] members)
        {
            Id = id;
            Type = type;
            Status = status;
            Address = address;
            Asset = asset;
            TotalStake = totalStake;
            Rewards = rewards;
            RewardRate = rewardRate;
            Members = members;
        }

        public int Id { get; }

        public string Type { get; }

        public string? Status { get; }

        public AccountAddress Address { get; }

        public Asset Asset { get; }

        public string TotalStake { get; }

        public string Rewards { get; }

        public decimal? RewardRate { get; }

        public AccountInfo[] Members { get; }
    }
}
