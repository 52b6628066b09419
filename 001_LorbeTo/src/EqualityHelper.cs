/// <summary>
/// Equality of the names the app compares: ordinal, two nulls are equal.
/// </summary>
internal static class EqualityHelper
{
    public static bool AreEqual(string? x, string? y) => string.Equals(x, y, StringComparison.Ordinal);
}
