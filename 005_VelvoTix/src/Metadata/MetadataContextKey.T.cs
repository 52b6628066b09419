using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata;

/// <summary>
/// A typed key; values are stored as they are, and a missing value gives the key's default when
/// it has one.
/// </summary>
public sealed class MetadataContextKey<T> : MetadataContextKey, IMetadataContextKey<T>
{
    private readonly T _defaultValue;

    public MetadataContextKey(string key, T defaultValue = default!, bool hasDefaultValue = false) : base(key)
    {
        _defaultValue = defaultValue;
        HasDefaultValue = hasDefaultValue;
    }

    public bool HasDefaultValue { get; }

    public T GetValue(IReadOnlyMetadataContext metadata, object? rawValue) => rawValue is T value ? value : default!;

    public T GetDefaultValue(IReadOnlyMetadataContext metadata, T defaultValue) => HasDefaultValue ? _defaultValue : defaultValue;

    public object? SetValue(IReadOnlyMetadataContext metadata, object? oldValue, T newValue) => newValue;
}
