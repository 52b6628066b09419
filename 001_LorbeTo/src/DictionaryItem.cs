/// <summary>
/// An item of the per-address lists a dictionary request gives.
/// </summary>
internal sealed class DictionaryItem
{
}
