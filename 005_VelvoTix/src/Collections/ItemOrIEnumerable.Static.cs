namespace VelvoTix.Collections;

public static class ItemOrIEnumerable
{
    public static ItemOrIEnumerable<T> FromItem<T>(T? item) => item == null ? default : new ItemOrIEnumerable<T>(item, true);

    public static ItemOrIEnumerable<T> FromItem<T>(T? item, bool hasItem) => new(item, hasItem);

    public static ItemOrIEnumerable<T> FromList<T>(IEnumerable<T>? list) => new(list);

    /// <summary>
    /// Reads back a value stored as an item or as a sequence of items.
    /// </summary>
    public static ItemOrIEnumerable<T> FromRawValue<T>(object? value) where T : class? =>
        value switch
        {
            null => default,
            IEnumerable<T> list => new ItemOrIEnumerable<T>(list),
            _ => new ItemOrIEnumerable<T>((T)value, true)
        };
}
