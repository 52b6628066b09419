/// <summary>
/// The answer of a keyed request, for keys of type T.
/// </summary>
internal sealed class KeyedResult<T>
{
}
