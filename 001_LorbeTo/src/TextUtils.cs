/// <summary>
/// Text shown in short.
/// </summary>
internal static class TextUtils
{
    /// <summary>
    /// The text's first and last characters around "..." ("0xf629...3b9c", as the app's example
    /// address shows one); a text no longer than both kept as it is.
    /// </summary>
    public static string Shorten(string text, int start, int end) =>
        text.Length <= start + end ? text : $"{text[..start]}...{text[^end..]}";
}
