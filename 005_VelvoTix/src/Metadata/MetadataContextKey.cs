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

        public Builder(string key)
        {
            _key = key;
            _defaultValue = default!;
            _hasDefaultValue = false;
        }

        private Builder(string key, T defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;
            _hasDefaultValue = true;
        }

        public Builder<T> DefaultValue(T defaultValue) => new(_key, defaultValue);

        public IMetadataContextKey<T> Build() => new MetadataContextKey<T>(_key, _defaultValue, _hasDefaultValue);
    }
}
