/// <summary>
/// The state of the item a wallet's handler holds.
/// </summary>
internal enum ItemStates
{
    /// <summary>Held as it was given.</summary>
    Default
}
