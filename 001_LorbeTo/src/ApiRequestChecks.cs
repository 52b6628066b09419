/// <summary>
/// Checks that the app's models and requests share.
/// </summary>
internal static class ApiRequestChecks
{
    /// <summary>
    /// Two coins are the same when their keys (id within network id) are equal; a null coin
    /// equals only another null.
    /// </summary>
    public static bool AreEqual(Coin? x, Coin? y)
    {
        if (ReferenceEquals(x, y))
            return true;
        return x != null && y != null && x.Id == y.Id;
    }
}
