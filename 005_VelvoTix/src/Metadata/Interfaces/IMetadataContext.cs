namespace VelvoTix.Metadata.Interfaces;

public interface IMetadataContext : IReadOnlyMetadataContext
{
    void SetRaw(IMetadataContextKey key, object? value);

    bool Remove(IMetadataContextKey key, out object? value);

    void Clear();
}
