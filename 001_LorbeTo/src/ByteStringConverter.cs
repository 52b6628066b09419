using System;

/// <summary>
/// Text forms of bytes.
/// </summary>
internal static partial class ByteStringConverter
{
    /// <summary>The hex text of the bytes, in lower or upper case.</summary>
    public static string ToHexString(ReadOnlySpan<byte> bytes, bool lower) => lower ? Convert.ToHexStringLower(bytes) : Convert.ToHexString(bytes);
}
