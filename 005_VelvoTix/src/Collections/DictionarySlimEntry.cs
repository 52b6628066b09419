using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// One slot of a slim dictionary: the key, the value and the index of the next slot of the same
/// bucket.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public struct DictionarySlimEntry<TKey, TValue>
{
    /// <summary>
    /// The one-slot array every empty dictionary starts with, so that a first add need not check for
    /// null.
    /// </summary>
    internal static readonly DictionarySlimEntry<TKey, TValue>[] InitialEntries = new DictionarySlimEntry<TKey, TValue>[1];

    public TKey Key;
    public TValue Value;
    public int Next;
}
