using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata;

/// <summary>
/// A typed key; values are stored as they are unless a setter and getter turn them into another
/// form, and a missing value gives the key's default when it has one.
/// </summary>
public sealed class MetadataContextKey<T> : MetadataContextKey, IMetadataContextKey<T>
{
    private readonly T _defaultValue;
    private readonly Func<IReadOnlyMetadataContextKey<T>, IReadOnlyMetadataContext, object?, T>? _getter;
    private readonly Func<IMetadataContextKey<T>, IReadOnlyMetadataContext, T, object?>? _setter;

    public MetadataContextKey(string key, T defaultValue = default!, bool hasDefaultValue = false,
        Func<IReadOnlyMetadataContextKey<T>, IReadOnlyMetadataContext, object?, T>? getter = null,
        Func<IMetadataContextKey<T>, IReadOnlyMetadataContext, T, object?>? setter = null, bool isSerializable = false, object? serializer = null) : base(key)
    {
        _defaultValue = defaultValue;
        HasDefaultValue = hasDefaultValue;
        _getter = getter;
        _setter = setter;
        IsSerializable = isSerializable;
        Serializer = serializer;
    }

    public bool HasDefaultValue { get; }

    public bool IsSerializable { get; }

    public object? Serializer { get; }

    public T GetValue(IReadOnlyMetadataContext metadata, object? rawValue)
    {
        if (_getter != null)
            return _getter(this, metadata, rawValue);
        return rawValue is T value ? value : default!;
    }

    public T GetDefaultValue(IReadOnlyMetadataContext metadata, T defaultValue) => HasDefaultValue ? _defaultValue : defaultValue;

    public object? SetValue(IReadOnlyMetadataContext metadata, object? oldValue, T newValue) => _setter == null ? newValue : _setter(this, metadata, newValue);
}
