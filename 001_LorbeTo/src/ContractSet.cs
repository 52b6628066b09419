/// <summary>
/// An API answer in three parts (a staking overview: pool totals, offers, era figures).
/// </summary>
internal sealed class ContractSet<TFirst, TSecond, TThird>
{
    public TFirst First { get; init; } = default!;

    public TSecond Second { get; init; } = default!;

    public TThird Third { get; init; } = default!;
}
