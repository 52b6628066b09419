/// <summary>
/// An entry a pair request or a list request carries.
/// </summary>
internal sealed class Entry
{
}
