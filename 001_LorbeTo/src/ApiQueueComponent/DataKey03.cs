/*
 * Describes one pool record as read from JSON, binding each camelCase property name to a public
 * field through System.Text.Json attributes. Amounts such as stake, rewards, capacity and balance
 * are kept as strings. Counts and era times are ints, while commission, rates and occupancy are
 * decimals. Nested arrays and objects reuse other record types for rewards, validators, assets,
 * members and bonus data.
 */
using System;
using System.Text.Json.Serialization;

namespace ApiQueueComponent {
    public sealed class DataKey03 {
        [JsonPropertyName("id")] public readonly int Id;

        [JsonPropertyName("nominator")] public readonly AccountId Nominator;

        [JsonPropertyName("commission")] public readonly decimal Commission;

        [JsonPropertyName("status")] public readonly string Status;

        [JsonPropertyName("error")] public readonly string? Error;

        /// <summary>
        /// RewardRate is nullable, so a null or missing value stays null instead of becoming 0.
        /// </summary>
        [JsonPropertyName("rewardRate")]
        public readonly decimal? RewardRate;

        [JsonPropertyName("eraRewards")] public readonly RewardEntry2[] EraRewards;

        [JsonPropertyName("totalStake")] public readonly string TotalStake;

        [JsonPropertyName("totalMemberReward")] public readonly string TotalMemberReward;

        [JsonPropertyName("capacity")] public readonly string Capacity;

        /// <summary>
        /// Pool member count.
        /// </summary>
        [JsonPropertyName("totalMembers")] public readonly int UsersInPool;

        /// <summary>
        /// DateTimeConverter decides how the createdAt value is turned into a DateTime, in place of
        /// the default date parsing.
        /// </summary>
        [JsonPropertyName("createdAt"), JsonConverter(typeof(DateTimeConverter))] public readonly DateTime CreatedAt;

        [JsonPropertyName("minBalance")] public readonly string MinBalance;

        /// <summary>
        /// Staked balance.
        /// </summary>
        [JsonPropertyName("stake")] public readonly string StakedAccount;

        [JsonPropertyName("lastReward")] public readonly string LastRewards;

        [JsonPropertyName("lastMemberReward")] public readonly string LastMemberReward;

        [JsonPropertyName("eraTime")] public readonly int EraTime;

        [JsonPropertyName("currentEraTime")] public readonly int CurrentEraTime;

        [JsonPropertyName("validators")] public readonly ValidatorInfo[] Validators;

        [JsonPropertyName("asset")] public readonly AssetInfo Asset;

        [JsonPropertyName("members")] public readonly AccountId[] Members;

        /// <summary>
        /// AllowReadingFromString lets rate arrive either as a number or as a quoted number such as
        /// "0.05". Without it, the quoted form fails to deserialize.
        /// </summary>
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString),
         JsonPropertyName("rate")]
        public readonly decimal Rate;

        [JsonPropertyName("bonusRewards")] public readonly BonusReward[] BonusData;

        [JsonPropertyName("bonusStash")] public readonly string BonusStash;

        [JsonPropertyName("bonusCycle")] public readonly BonusCycle BonusEra;

        [JsonPropertyName("url")] public readonly string PoolUrl;

        [JsonPropertyName("occupancy")] public readonly decimal? Occupancy;

        [JsonPropertyName("balance")] public readonly string Balance;

        /// <summary>
        /// Unlike every other field here, ValidatorsSummary is not readonly.
        /// </summary>
        [JsonPropertyName("validatorsSummary")]
        public ValidatorStats ValidatorsSummary;
    }
}
