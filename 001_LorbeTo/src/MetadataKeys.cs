using System;
using System.Collections.Generic;

/// <summary>
/// The app's storable metadata keys by id, so that a value read back from storage finds its key.
/// </summary>
internal static partial class MetadataKeys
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

    /// <summary>Create under the name the metadata storage calls it by.</summary>
    public static MetadataKey CreateKey(string id, Type? valueType) => Create(id, valueType);

    /// <summary>Find under the name the metadata storage calls it by.</summary>
    public static MetadataKey? TryGetKey(string id) => Find(id);

    public static MetadataKey? Find(ReadOnlySpan<char> id)
    {
        lock (Keys)
            return Keys.GetAlternateLookup<ReadOnlySpan<char>>().TryGetValue(id, out var key) ? key : null;
    }

    /// <summary>
    /// The handler key registered under the id, or a new one (with the default value, if any)
    /// registered now, so that a wallet's stored marker of the handler finds its key again; a plain
    /// key of the same id gives way to it.
    /// </summary>
    public static HandlerItem<string> GetHandler(string id, string? defaultValue)
    {
        lock (Keys)
        {
            if (Keys.TryGetValue(id, out var key) && key is HandlerItem<string> handler)
                return handler;
            handler = new HandlerItem<string>(id, defaultValue);
            Keys[id] = handler;
            return handler;
        }
    }
}
