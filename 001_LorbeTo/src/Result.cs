/// <summary>
/// The answer of a source request: for a transaction, the fuel tank options that can pay a share of
/// its fee (FeeSpeeds, none when null or empty), the fee they pay from (FuelTank), and whether the
/// best option should be picked anew (ChangeSelection).
/// </summary>
internal sealed class Result
{
    public IReadOnlyList<FeeSpeed>? FeeSpeeds { get; init; }

    public FuelTankFee? FuelTank { get; init; }

    public bool ChangeSelection { get; init; }
}
