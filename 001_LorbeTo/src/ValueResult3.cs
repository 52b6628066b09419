/// <summary>
/// The answer of a batch of decorated items, for keys of type T.
/// </summary>
internal sealed class ValueResult3<T>
{
}
