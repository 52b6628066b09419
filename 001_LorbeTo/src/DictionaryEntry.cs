/// <summary>
/// An entry of the list a dictionary request gives.
/// </summary>
internal sealed class DictionaryEntry
{
}
