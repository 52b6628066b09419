using System;
using System.Globalization;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A key of the app's metadata whose values can be kept as text in storage: text as it is, numbers,
/// booleans, dates and enums in invariant form. Values of other types are kept in memory only.
/// </summary>
internal class MetadataKey : IMetadataContextKey, IEquatable<MetadataKey>
{
    public MetadataKey(string id, Type valueType)
    {
        Id = id;
        ValueType = valueType;
    }

    public string Id { get; }

    public Type ValueType { get; }

    public Optional<string> TrySerializeToString(object? value)
    {
        switch (value)
        {
            case null:
                return default;
            case string text:
                return text;
            case DateTime date:
                return date.ToString("O", CultureInfo.InvariantCulture);
            case Enum:
            case IConvertible:
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            default:
                return default;
        }
    }

    public Optional<object> TryDeserializeFromString(string value)
    {
        try
        {
            var type = Nullable.GetUnderlyingType(ValueType) ?? ValueType;
            if (type == typeof(string) || type == typeof(object))
                return value;
            if (type.IsEnum)
                return Enum.Parse(type, value);
            if (type == typeof(DateTime))
                return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException or ArgumentException)
        {
            return default;
        }
    }

    /// <summary>TrySerializeToString under the name the metadata storage calls it by.</summary>
    public Optional<string> Serialize(object? value) => TrySerializeToString(value);

    /// <summary>TryDeserializeFromString under the name the metadata storage calls it by.</summary>
    public Optional<object> Deserialize(string value) => TryDeserializeFromString(value);

    public bool Equals(MetadataKey? other) => other != null && Id == other.Id;

    public bool Equals(IMetadataContextKey? other) => other != null && Id == other.Id;

    public override bool Equals(object? obj) => obj is IMetadataContextKey key && Equals(key);

    public override int GetHashCode() => Id.GetHashCode();

    public override string ToString() => Id;
}
