namespace VelvoTix.Metadata.Interfaces;

/// <summary>
/// A typed key that can also be written; SetValue turns the typed value into the stored one.
/// </summary>
public interface IMetadataContextKey<T> : IReadOnlyMetadataContextKey<T>
{
    object? SetValue(IReadOnlyMetadataContext metadata, object? oldValue, T newValue);
}
