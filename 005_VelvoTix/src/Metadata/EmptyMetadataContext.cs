using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata;

/// <summary>
/// The shared context with no values.
/// </summary>
public sealed class EmptyMetadataContext : IReadOnlyMetadataContext
{
    public static readonly EmptyMetadataContext Instance = new();

    private EmptyMetadataContext()
    {
    }

    public int Count => 0;

    public PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object?>> GetValues() => default;

    public bool Contains(IMetadataContextKey key) => false;

    public bool TryGetRaw(IMetadataContextKey key, out object? value)
    {
        value = null;
        return false;
    }
}
