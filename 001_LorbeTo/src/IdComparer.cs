/*
 * Shared comparer that treats items with equal Ids as equal and hashes by Id alone.
 */
using VelvoTix.Common.Interfaces;

internal static class IdComparer<T, TId>
    where T : IHasId<TId>
    where TId : IEquatable<TId>
{
    public static readonly EqualityComparer<T> DefaultComparer = EqualityComparer<T>.Create((x, y) =>
    {
        // This shortcut also makes two nulls equal.
        if (!typeof(T).IsValueType && ReferenceEquals(x, y))
            return true;
        return x != null && y != null && EqualityComparer<TId>.Default.Equals(x.Id, y.Id);
    }, x => x.Id.GetHashCode());
}
