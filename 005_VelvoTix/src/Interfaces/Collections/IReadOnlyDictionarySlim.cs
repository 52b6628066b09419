namespace VelvoTix.Interfaces.Collections;

/// <summary>
/// A read-only view of a slim dictionary.
/// </summary>
public interface IReadOnlyDictionarySlim<TKey, TValue> : IReadOnlyDictionary<TKey, TValue>
{
}
