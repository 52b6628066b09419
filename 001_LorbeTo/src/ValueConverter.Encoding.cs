using System.Text;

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

    /// <summary>The bytes as lowercase hex text, after "0x" when withPrefix is set.</summary>
    public static string ToHex(ReadOnlyMemory<byte> bytes, bool withPrefix)
    {
        var chars = new char[bytes.Length * 2 + (withPrefix ? 2 : 0)];
        ToHex(bytes.Span, chars, withPrefix);
        return new string(chars);
    }

    /// <summary>
    /// Reads hex text given as UTF-8 bytes ("0x" optional) into destination and returns the count
    /// of bytes written; text that is no hex, or longer than destination, gives 0 unless
    /// throwOnInvalid.
    /// </summary>
    public static int Convert(ReadOnlySpan<byte> text, Span<byte> destination, bool throwOnInvalid)
    {
        var bytes = FromHex(Encoding.UTF8.GetString(text), throwOnInvalid);
        if (bytes.Length > destination.Length)
            return throwOnInvalid ? throw new ArgumentException("The hex text is longer than the destination.", nameof(text)) : 0;
        bytes.CopyTo(destination);
        return bytes.Length;
    }

    /// <summary>The count of bytes hex text ("0x" optional) stands for; 0 for text that is none.</summary>
    public static int GetHexByteLength(string? text) => string.IsNullOrEmpty(text) ? 0 : FromHex(text, false).Length;

    // The text held as memory, as the address parsers keep it.
    /// <summary>The text the memory holds, as the address parsers keep it (AsString).</summary>
    public static string DetectEncoding(ReadOnlyMemory<char> value) => AsString(value);

    /// <summary>
    /// The text a link or other value held as memory stands for, as a string.
    /// </summary>
    public static string AsString(ReadOnlyMemory<char> value) => value.ToString();
}
