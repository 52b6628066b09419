// ParseRequest's fields under the names some handlers read them by.
internal sealed partial class ParseRequest
{
    /// <summary>The text to parse (Text).</summary>
    public ReadOnlyMemory<char> wwq => Text;

    /// <summary>The origin of the key the parsed address comes from (Info).</summary>
    public AddressInfo? wwp => Info;
}
