using System.Text.Json;

/// <summary>
/// Reads the parameters of a link's query and the text properties of a JSON answer.
/// </summary>
internal static class UrlQueryParser
{
    /// <summary>
    /// The decoded name/value pairs of the query of a url ("…?a=1&amp;b=x%20y"); a later repeat of a
    /// name wins. Null when the url has no query.
    /// </summary>
    public static Dictionary<string, string>? ParseQuery(string url)
    {
        var start = url.IndexOf('?');
        if (start < 0)
            return null;
        var end = url.IndexOf('#', start);
        var query = end < 0 ? url.Substring(start + 1) : url.Substring(start + 1, end - start - 1);
        var result = new Dictionary<string, string>(StringComparer.Ordinal);
        foreach (var pair in query.Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            var index = pair.IndexOf('=');
            var name = index < 0 ? pair : pair.Substring(0, index);
            var value = index < 0 ? "" : pair.Substring(index + 1);
            result[Uri.UnescapeDataString(name.Replace('+', ' '))] = Uri.UnescapeDataString(value.Replace('+', ' '));
        }

        return result;
    }

    /// <summary>The text of an object's property; null when it is absent or not a string.</summary>
    public static string? GetPropertyValue(JsonElement element, string name) =>
        element.ValueKind == JsonValueKind.Object && element.TryGetProperty(name, out var value) && value.ValueKind == JsonValueKind.String
            ? value.GetString()
            : null;
}
