using System.Diagnostics.CodeAnalysis;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    public static bool TryGet<T>(this IReadOnlyMetadataContext? metadata, IReadOnlyMetadataContextKey<T> key, [MaybeNullWhen(false)] out T value)
    {
        Should.NotBeNull(key, nameof(key));
        if (metadata != null && metadata.TryGetRaw(key, out var raw))
        {
            value = key.GetValue(metadata, raw);
            return true;
        }

        value = default;
        return false;
    }

    /// <summary>
    /// The value under key; when there is none, the key's default or else defaultValue.
    /// </summary>
    public static T Get<T>(this IReadOnlyMetadataContext? metadata, IReadOnlyMetadataContextKey<T> key, T defaultValue = default!)
    {
        if (metadata.TryGet(key, out var value))
            return value;
        return key.GetDefaultValue(metadata ?? EmptyMetadataContext.Instance, defaultValue);
    }

    public static void Set<T>(this IMetadataContext metadata, IMetadataContextKey<T> key, T value, IReadOnlyMetadataContext? _ = null)
    {
        Should.NotBeNull(metadata, nameof(metadata));
        Should.NotBeNull(key, nameof(key));
        metadata.TryGetRaw(key, out var oldValue);
        metadata.SetRaw(key, key.SetValue(metadata, oldValue, value));
    }

    public static bool Remove(this IMetadataContext metadata, IMetadataContextKey key) => metadata.Remove(key, out _);

    /// <summary>
    /// Copies every value of values into metadata.
    /// </summary>
    public static void Merge(this IMetadataContext metadata, IReadOnlyMetadataContext? values)
    {
        if (values == null || values.Count == 0)
            return;
        using var items = values.GetValues();
        foreach (var item in items)
            metadata.SetRaw(item.Key, item.Value);
    }

    /// <summary>
    /// Puts one key and value into metadata.
    /// </summary>
    public static void Merge(this IMetadataContext metadata, KeyValuePair<IMetadataContextKey, object?> value) => metadata.SetRaw(value.Key, value.Value);

    /// <summary>
    /// A context holding what metadata holds and value under key; metadata itself is not changed.
    /// </summary>
    public static IReadOnlyMetadataContext WithValue<T>(this IReadOnlyMetadataContext? metadata, IMetadataContextKey<T> key, T value)
    {
        var result = new MetadataContext(metadata);
        result.Set(key, value);
        return result;
    }

    /// <summary>
    /// A context holding only value under key.
    /// </summary>
    public static IReadOnlyMetadataContext ToReadOnlyContext<T>(this IMetadataContextKey<T> key, T value) => default(IReadOnlyMetadataContext).WithValue(key, value);

    /// <summary>ToReadOnlyContext under the name the app's networks call it: a context holding the one value.</summary>
    public static IReadOnlyMetadataContext ToContext<T>(this IMetadataContextKey<T> key, T value) => key.ToReadOnlyContext(value);

    /// <summary>
    /// The given context, or the empty one for null.
    /// </summary>
    public static IReadOnlyMetadataContext AsMetadataContext(this IReadOnlyMetadataContext? metadata) => metadata ?? EmptyMetadataContext.Instance;

    /// <summary>
    /// A writable context: the given one when it is writable, a copy otherwise.
    /// </summary>
    public static IMetadataContext ToContext(this IReadOnlyMetadataContext? metadata) => metadata as IMetadataContext ?? new MetadataContext(metadata);
}
