using Singulink.Numerics;

/// <summary>
/// One keyed figure of a staking answer, in the coin's units.
/// </summary>
internal sealed class MetricValue
{
    public MetricValue(MetricKeys key, BigDecimal value)
    {
        Key = key;
        Value = value;
    }

    public MetricKeys Key { get; }

    public BigDecimal Value { get; }
}
