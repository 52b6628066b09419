namespace VelvoTix.Collections;

public static class ItemOrIReadOnlyList
{
    public static ItemOrIReadOnlyList<T> FromItem<T>(T? item) => item == null ? default : new ItemOrIReadOnlyList<T>(item, true);

    public static ItemOrIReadOnlyList<T> FromItem<T>(T? item, bool hasItem) => new(item, hasItem);

    public static ItemOrIReadOnlyList<T> FromList<T>(IReadOnlyList<T>? list) => new(list);

    /// <summary>
    /// Reads back a value stored as an item or as a list of items.
    /// </summary>
    public static ItemOrIReadOnlyList<T> FromRawValue<T>(object? value) where T : class? =>
        value switch
        {
            null => default,
            IReadOnlyList<T> list => new ItemOrIReadOnlyList<T>(list),
            _ => new ItemOrIReadOnlyList<T>((T)value, true)
        };
}
