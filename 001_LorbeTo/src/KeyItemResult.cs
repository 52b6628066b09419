/// <summary>
/// A wallet's handler reports the item it holds by its id (a key's id) and its state.
/// </summary>
internal class KeyItemResult : ItemResult
{
    public KeyItemResult(string id, ItemStates state)
    {
        Id = id;
        State = state;
    }

    public string Id { get; }

    public ItemStates State { get; }
}
