/// <summary>
/// One activity of a wallet transaction, as the transaction lists load them (the generic,
/// teleport and transfer activities of TransactionApiHandler2) and a bottom sheet shows one
/// (BottomSheetRequest3).
/// </summary>
internal abstract class SectionActivity
{
    /// <summary>
    /// The hash of the activity's transaction.
    /// </summary>
    public string? Hash { get; init; }

    /// <summary>
    /// The hash under the name the activity rows' copy binding calls ("CommandParameter=Target.Hash").
    /// </summary>
    public string? __n468ef62d552da76b78a6e8af() => Hash;

    /// <summary>
    /// What the activity belongs to, which the rows' open command is given
    /// ("CommandParameter=Target.Parent").
    /// </summary>
    public object? Parent { get; init; }
}
