/// <summary>
/// Hex and text helpers of the address formats.
/// </summary>
internal static partial class ValueConverter
{
    /// <summary>
    /// Writes bytes as lowercase hex into destination, after "0x" when withPrefix is set; returns
    /// the number of chars written.
    /// </summary>
    public static int ToHex(ReadOnlySpan<byte> bytes, Span<char> destination, bool withPrefix)
    {
        var offset = 0;
        if (withPrefix)
        {
            destination[0] = '0';
            destination[1] = 'x';
            offset = 2;
        }

        for (var i = 0; i < bytes.Length; i++)
        {
            destination[offset + i * 2] = HexDigit(bytes[i] >> 4);
            destination[offset + i * 2 + 1] = HexDigit(bytes[i] & 0xF);
        }

        return offset + bytes.Length * 2;
    }

    /// <summary>
    /// Reads hex text, with or without "0x", into bytes. Text that is not hex throws
    /// FormatException when throwOnInvalid is set, else gives an empty array.
    /// </summary>
    public static byte[] FromHex(string text, bool throwOnInvalid)
    {
        var hex = text.AsSpan();
        if (hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            hex = hex[2..];
        try
        {
            return System.Convert.FromHexString(hex);
        }
        catch (FormatException) when (!throwOnInvalid)
        {
            return [];
        }
    }

    /// <summary>
    /// The chars as a string: the given text itself when it holds exactly these chars, so parsing
    /// a string does not copy it.
    /// </summary>
    public static string GetString(ReadOnlySpan<char> value, string? text) =>
        text != null && value.SequenceEqual(text) ? text : value.ToString();

    /// <summary>Base64 of the bytes; without withPadding the trailing '=' are left off.</summary>
    public static string ToBase64String(ReadOnlySpan<byte> bytes, bool withPadding)
    {
        var text = System.Convert.ToBase64String(bytes);
        return withPadding ? text : text.TrimEnd('=');
    }

    private static char HexDigit(int value) => (char)(value < 10 ? '0' + value : 'a' + value - 10);
}
