/// <summary>
/// An API answer's data with the arguments it was computed for.
/// </summary>
internal sealed class DataPair<TValue, TArgs>
{
    public TValue Value { get; init; } = default!;

    public TArgs Args { get; init; } = default!;
}
