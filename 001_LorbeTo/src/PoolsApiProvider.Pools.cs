using System.Text.Json.Serialization;

internal sealed partial class PoolsApiProvider
{
    /// <summary>
    /// A mining pool of the answer: its owner, its wallet, its hashrates, the coin it mines, after
    /// how long a miner counts as inactive, and the accounts of the requested addresses in it.
    /// </summary>
    public sealed class PoolInfo
    {
        [JsonConstructor]
        public PoolInfo(int owner, PoolWallet wallet, PoolStats stats, string coin, string? inactiveThreshold, PoolAccount[] accounts)
        {
            Owner = owner;
            Wallet = wallet;
            Stats = stats;
            Coin = coin;
            InactiveThreshold = inactiveThreshold;
            Accounts = accounts;
        }

        public int Owner { get; }

        public PoolWallet Wallet { get; }

        public PoolStats Stats { get; }

        public string Coin { get; }

        public string? InactiveThreshold { get; }

        public PoolAccount[] Accounts { get; }
    }

    public sealed class PoolWallet
    {
        [JsonConstructor]
        public PoolWallet(string id)
        {
            Id = id;
        }

        /// <summary>The pool wallet's address.</summary>
        public string Id { get; }
    }

    public sealed class PoolStats
    {
        [JsonConstructor]
        public PoolStats(string hashrate, string hashrate1h)
        {
            Hashrate = hashrate;
            Hashrate1h = hashrate1h;
        }

        public string Hashrate { get; }

        public string Hashrate1h { get; }
    }

    /// <summary>An address's account in a pool: its balance and last share, in raw units.</summary>
    public sealed class PoolAccount
    {
        [JsonConstructor]
        public PoolAccount(string address, string balance, string lastShare)
        {
            Address = address;
            Balance = balance;
            LastShare = lastShare;
        }

        public string Address { get; }

        public string Balance { get; }

        public string LastShare { get; }
    }
}
