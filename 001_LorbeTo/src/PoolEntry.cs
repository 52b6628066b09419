using System;

/// <summary>
/// A stored pool entry of an address on a network: flags plus an optional payload and metadata.
/// </summary>
internal readonly struct PoolEntry
{
    public PoolEntry(ItemKey key, int flags, ReadOnlyMemory<byte> payload, ReadOnlyMemory<byte> metadata)
    {
        Key = key;
        Flags = flags;
        Payload = payload;
        Metadata = metadata;
    }

    public ItemKey Key { get; }

    public int Flags { get; }

    public ReadOnlyMemory<byte> Payload { get; }

    public ReadOnlyMemory<byte> Metadata { get; }

    /// <summary>
    /// An entry without a key (the default value) is the repository's own and is never stored.
    /// </summary>
    public bool IsInternal() => Key.IsEmpty;
}
