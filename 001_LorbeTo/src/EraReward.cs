using System.Text.Json.Serialization;

/// <summary>
/// A pool's reward of one era as the wallet API sends it: the era and the value of the chart point.
/// </summary>
internal sealed class EraReward
{
    [JsonConstructor]
    public EraReward(EraSpan era, float value)
    {
        Era = era;
        Value = value;
    }

    public EraSpan Era { get; }

    public float Value { get; }

    /// <summary>
    /// The time an era started.
    /// </summary>
    public sealed class EraSpan
    {
        [JsonConstructor]
        public EraSpan(DateTime start)
        {
            Start = start;
        }

        public DateTime Start { get; }
    }
}
