using System;
using System.Collections.Generic;

/// <summary>
/// The app's storable metadata keys by id, so that a value read back from storage finds its key.
/// </summary>
internal static class MetadataKeys
{
    private static readonly Dictionary<string, MetadataKey> Keys = new(StringComparer.Ordinal);

    /// <summary>
    /// The key registered under the id, or a new text key (valueType null) or typed key registered
    /// now.
    /// </summary>
    public static MetadataKey Create(string id, Type? valueType)
    {
        lock (Keys)
        {
            if (!Keys.TryGetValue(id, out var key))
            {
                key = new MetadataKey(id, valueType ?? typeof(string));
                Keys[id] = key;
            }

            return key;
        }
    }

    public static MetadataKey? Find(ReadOnlySpan<char> id)
    {
        lock (Keys)
            return Keys.GetAlternateLookup<ReadOnlySpan<char>>().TryGetValue(id, out var key) ? key : null;
    }
}
