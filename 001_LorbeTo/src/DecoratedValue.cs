/// <summary>
/// The key half of a keyed balance answer.
/// </summary>
internal interface DecoratedValue
{
}
