namespace VelvoTix.Collections;

public static class ItemOrArray
{
    public static ItemOrArray<T> FromItem<T>(T? item) => new(item);

    public static ItemOrArray<T> FromItem<T>(T? item, bool hasItem) => new(item, hasItem);

    public static ItemOrArray<T> FromList<T>(T[]? items) => new(items);

    public static ItemOrArray<T> FromList<T>(IReadOnlyCollection<T>? items)
    {
        if (items == null || items.Count == 0)
            return default;
        if (items.Count == 1)
            return new ItemOrArray<T>(items.First(), true);
        return new ItemOrArray<T>(items.ToArray());
    }

    public static ItemOrArray<T> FromSpan<T>(ReadOnlySpan<T> items) =>
        items.Length switch
        {
            0 => default,
            1 => new ItemOrArray<T>(items[0], true),
            _ => new ItemOrArray<T>(items.ToArray())
        };

    /// <summary>
    /// Reads back a value stored as an item or an array of items.
    /// </summary>
    public static ItemOrArray<T> FromRawValue<T>(object? value) where T : class? =>
        value switch
        {
            null => default,
            T[] array => new ItemOrArray<T>(array),
            _ => new ItemOrArray<T>((T)value, true)
        };

    /// <summary>
    /// Room for count items, to be filled with SetAt.
    /// </summary>
    public static ItemOrArray<T> Get<T>(int count) =>
        count switch
        {
            0 => default,
            1 => new ItemOrArray<T>(default, true),
            _ => new ItemOrArray<T>(new T[count])
        };
}
