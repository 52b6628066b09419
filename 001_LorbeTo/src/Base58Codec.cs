using System.Numerics;

/// <summary>
/// Base58 text, as bitcoin-like and substrate addresses are written: the bytes as one big-endian
/// number in the 58 chars of the alphabet, each leading zero byte as the alphabet's first char.
/// </summary>
internal static class Base58Codec
{
    public const string DefaultAlphabet = "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";

    public static bool TryDecode(ReadOnlySpan<char> text, Span<byte> destination, out int bytesWritten) =>
        TryDecode(text, DefaultAlphabet, destination, out bytesWritten);

    /// <summary>
    /// Decodes text into destination; false when a char is not in the alphabet or the bytes do
    /// not fit.
    /// </summary>
    public static bool TryDecode(ReadOnlySpan<char> text, string alphabet, Span<byte> destination, out int bytesWritten)
    {
        bytesWritten = 0;
        var value = BigInteger.Zero;
        var zeros = 0;
        var leading = true;
        foreach (var c in text)
        {
            var digit = alphabet.IndexOf(c);
            if (digit < 0)
                return false;
            if (leading && digit == 0)
                zeros++;
            else
                leading = false;
            value = value * 58 + digit;
        }

        var length = value.IsZero ? 0 : value.GetByteCount(true);
        if (zeros + length > destination.Length)
            return false;

        destination[..zeros].Clear();
        if (length > 0 && !value.TryWriteBytes(destination.Slice(zeros, length), out _, true, true))
            return false;
        bytesWritten = zeros + length;
        return true;
    }

    public static string Encode(ReadOnlySpan<byte> bytes, string alphabet = DefaultAlphabet)
    {
        var zeros = 0;
        while (zeros < bytes.Length && bytes[zeros] == 0)
            zeros++;

        var value = new BigInteger(bytes, true, true);
        var chars = new List<char>();
        while (!value.IsZero)
        {
            value = BigInteger.DivRem(value, 58, out var remainder);
            chars.Add(alphabet[(int)remainder]);
        }

        for (var i = 0; i < zeros; i++)
            chars.Add(alphabet[0]);
        chars.Reverse();
        return new string(chars.ToArray());
    }
}
