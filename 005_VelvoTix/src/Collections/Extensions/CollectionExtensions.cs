namespace VelvoTix.Collections.Extensions;

public static class CollectionExtensions
{
    public static bool IsNullOrEmpty<T>(this IReadOnlyCollection<T>? collection) => collection == null || collection.Count == 0;
}
