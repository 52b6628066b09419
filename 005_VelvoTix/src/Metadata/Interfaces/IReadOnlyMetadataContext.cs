using VelvoTix.Collections;

namespace VelvoTix.Metadata.Interfaces;

public interface IReadOnlyMetadataContext
{
    int Count { get; }

    PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object?>> GetValues();

    bool Contains(IMetadataContextKey key);

    bool TryGetRaw(IMetadataContextKey key, out object? value);
}
