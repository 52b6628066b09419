using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The wallet metadata key of one registered handler item (MetadataKeys.GetHandler): a wallet that
/// holds the item carries a value under it, and its id is the id the item's secret is stored under
/// in the security service. A wallet's other storable values (its signer address) use it too.
/// </summary>
internal sealed class HandlerItem<T> : MetadataKey, IMetadataContextKey<T>
{
    private readonly T? _defaultValue;

    public HandlerItem(string id, T? defaultValue) : base(id, typeof(T))
    {
        _defaultValue = defaultValue;
    }

    public bool HasDefaultValue => _defaultValue != null;

    public T GetValue(IReadOnlyMetadataContext metadata, object? rawValue) => (T)rawValue!;

    public T GetDefaultValue(IReadOnlyMetadataContext metadata, T defaultValue) => HasDefaultValue ? _defaultValue! : defaultValue;

    public object? SetValue(IReadOnlyMetadataContext metadata, object? oldValue, T newValue) => newValue;
}
