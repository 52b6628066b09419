namespace VelvoTix.Collections;

/// <summary>
/// Comparers for sorting collections.
/// </summary>
public static class SortingComparerBuilder
{
    /// <summary>
    /// Orders values from the greatest to the least.
    /// </summary>
    public sealed class DescendingComparer<T> : IComparer<T>
    {
        public static readonly DescendingComparer<T> Instance = new();

        private DescendingComparer()
        {
        }

        public int Compare(T? x, T? y) => Comparer<T>.Default.Compare(y, x);
    }
}
