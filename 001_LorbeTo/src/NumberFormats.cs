/// <summary>
/// Holds the number format a bool request with a binding carries.
/// </summary>
internal sealed class NumberFormats
{
    /// <summary>
    /// How the amount of the request is formatted.
    /// </summary>
    internal sealed class NumberFormatSpec
    {
    }
}
