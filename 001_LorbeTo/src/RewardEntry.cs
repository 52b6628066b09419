using System.Text.Json.Serialization;

/// <summary>
/// One point of a reward series as the API sends it: when (Unix time) and how much, in the coin's
/// raw units.
/// </summary>
internal sealed class RewardEntry
{
    [JsonConstructor]
    public RewardEntry(long timestamp, string value)
    {
        Timestamp = timestamp;
        Value = value;
    }

    public long Timestamp { get; }

    public string Value { get; }

    /// <summary>Value under the name the pool's bonus series reads it by.</summary>
    [JsonIgnore]
    public string Amount => Value;
}
