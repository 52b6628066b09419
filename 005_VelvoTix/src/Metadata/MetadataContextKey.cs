using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata;

/// <summary>
/// Creates metadata keys. A key made from a declaring type and a name has the id "Type.Name";
/// FromKey takes the id as it is.
/// </summary>
public abstract class MetadataContextKey : IMetadataContextKey
{
    protected MetadataContextKey(string id)
    {
        Should.NotBeNull(id, nameof(id));
        Id = id;
    }

    public string Id { get; }

    public static Builder<T> Create<T>(Type declaringType, string name) => new($"{declaringType.Name}.{name}");

    public static Builder<T> Create<T>(string key) => new(key);

    public static IMetadataContextKey<T> FromKey<T>(string key) => new MetadataContextKey<T>(key);

    public bool Equals(IMetadataContextKey? other) => other != null && Id == other.Id;

    public override bool Equals(object? obj) => obj is IMetadataContextKey key && Equals(key);

    public override int GetHashCode() => Id.GetHashCode();

    public override string ToString() => Id;

    public readonly struct Builder<T>
    {
        private readonly string _key;
        private readonly T _defaultValue;
        private readonly bool _hasDefaultValue;
        private readonly Func<IReadOnlyMetadataContextKey<T>, IReadOnlyMetadataContext, object?, T>? _getter;
        private readonly Func<IMetadataContextKey<T>, IReadOnlyMetadataContext, T, object?>? _setter;
        private readonly bool _isSerializable;
        private readonly object? _serializer;

        public Builder(string key) : this(key, default!, false, null, null, false, null)
        {
        }

        private Builder(string key, T defaultValue, bool hasDefaultValue, Func<IReadOnlyMetadataContextKey<T>, IReadOnlyMetadataContext, object?, T>? getter,
            Func<IMetadataContextKey<T>, IReadOnlyMetadataContext, T, object?>? setter, bool isSerializable, object? serializer)
        {
            _key = key;
            _defaultValue = defaultValue;
            _hasDefaultValue = hasDefaultValue;
            _getter = getter;
            _setter = setter;
            _isSerializable = isSerializable;
            _serializer = serializer;
        }

        public Builder<T> DefaultValue(T defaultValue) => new(_key, defaultValue, true, _getter, _setter, _isSerializable, _serializer);

        /// <summary>
        /// Turns the stored value into the value read.
        /// </summary>
        public Builder<T> Getter(Func<IReadOnlyMetadataContextKey<T>, IReadOnlyMetadataContext, object?, T> getter) =>
            new(_key, _defaultValue, _hasDefaultValue, getter, _setter, _isSerializable, _serializer);

        /// <summary>
        /// Turns the value written into the value stored.
        /// </summary>
        public Builder<T> Setter(Func<IMetadataContextKey<T>, IReadOnlyMetadataContext, T, object?> setter) =>
            new(_key, _defaultValue, _hasDefaultValue, _getter, setter, _isSerializable, _serializer);

        /// <summary>
        /// Marks the value as one that is kept when the state of the application is saved.
        /// </summary>
        public Builder<T> Serializable(object? serializer) => new(_key, _defaultValue, _hasDefaultValue, _getter, _setter, true, serializer);

        public IMetadataContextKey<T> Build() => new MetadataContextKey<T>(_key, _defaultValue, _hasDefaultValue, _getter, _setter, _isSerializable, _serializer);
    }
}
