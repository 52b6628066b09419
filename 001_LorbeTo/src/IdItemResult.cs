/// <summary>
/// A wallet's handler reports the item it holds (a mnemonic) by its id alone: a KeyItemResult in its
/// default state.
/// </summary>
internal sealed class IdItemResult : KeyItemResult
{
    public IdItemResult(string id) : base(id, ItemStates.Default)
    {
    }
}
