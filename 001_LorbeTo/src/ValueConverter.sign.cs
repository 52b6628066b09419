using System.Text;

internal static partial class ValueConverter
{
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
}
