using VelvoTix.Common.Interfaces;

/// <summary>
/// Compares two items by their Id; two nulls are equal, a null and a non-null are not.
/// </summary>
internal static class IdComparer
{
    public static bool AreEqual<TId>(IHasId<TId>? x, IHasId<TId>? y)
    {
        if (ReferenceEquals(x, y))
            return true;
        if (x == null || y == null)
            return false;
        return EqualityComparer<TId>.Default.Equals(x.Id, y.Id);
    }
}
