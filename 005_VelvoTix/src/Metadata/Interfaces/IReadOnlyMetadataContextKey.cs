namespace VelvoTix.Metadata.Interfaces;

/// <summary>
/// A typed key that reads its value out of a context; a missing value falls back to the key's
/// default or to the one the caller gives.
/// </summary>
public interface IReadOnlyMetadataContextKey<T> : IMetadataContextKey
{
    bool HasDefaultValue { get; }

    T GetValue(IReadOnlyMetadataContext metadata, object? rawValue);

    T GetDefaultValue(IReadOnlyMetadataContext metadata, T defaultValue);
}
