internal static partial class ValueConverter
{
    /// <summary>
    /// The host of a link ("https://app.example/x" gives "app.example"); text that is no absolute
    /// link is returned as it is.
    /// </summary>
    public static string GetHostName(ReadOnlyMemory<char> url)
    {
        var text = url.ToString();
        return Uri.TryCreate(text, UriKind.Absolute, out var uri) && !string.IsNullOrEmpty(uri.Host) ? uri.Host : text;
    }
}
