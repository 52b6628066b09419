/// <summary>
/// The bech32 codec of bitcoin-like addresses (BIP-173), and bech32m (BIP-350) for witness
/// version 1 and later: TryDecode reads an address, TryEncode writes one.
/// </summary>
internal static class Bech32Codec
{
    private const string Charset = "qpzry9x8gf2tvdw0s3jn54khce6mua7l";
    private const uint Bech32Constant = 1;
    private const uint Bech32mConstant = 0x2bc830a3;
    private const int MaxLength = 90;

    /// <summary>
    /// Decodes address into data: with hasWitnessVersion the first 5-bit group is the witness
    /// version and the rest the program; else all groups are the data. False on a bad char,
    /// mixed case, a wrong checksum or padding, or data that does not fit.
    /// </summary>
    public static bool TryDecode(ReadOnlySpan<char> address, bool hasWitnessVersion, Span<byte> data, out int written, out byte witnessVersion, out int witnessProgramLength)
    {
        written = 0;
        witnessVersion = 0;
        witnessProgramLength = 0;
        if (address.Length > MaxLength)
            return false;

        bool hasLower = false, hasUpper = false;
        foreach (var c in address)
        {
            if (c < 33 || c > 126)
                return false;
            hasLower |= char.IsAsciiLetterLower(c);
            hasUpper |= char.IsAsciiLetterUpper(c);
        }

        if (hasLower && hasUpper)
            return false;

        var separator = address.LastIndexOf('1');
        if (separator < 1 || separator + 7 > address.Length)
            return false;

        Span<byte> values = stackalloc byte[address.Length - separator - 1];
        for (var i = 0; i < values.Length; i++)
        {
            var index = Charset.IndexOf(char.ToLowerInvariant(address[separator + 1 + i]));
            if (index < 0)
                return false;
            values[i] = (byte)index;
        }

        var hrp = address[..separator];
        var payload = values[..^6];
        var start = 0;
        var constant = Bech32Constant;
        if (hasWitnessVersion)
        {
            if (payload.IsEmpty)
                return false;
            witnessVersion = payload[0];
            if (witnessVersion > 0)
                constant = Bech32mConstant;
            start = 1;
        }

        if (Checksum(hrp, values) != constant)
            return false;
        if (!ConvertBits(payload[start..], 5, 8, false, data, out written))
            return false;
        witnessProgramLength = written;
        return true;
    }

    /// <summary>
    /// Encodes the human-readable part, the witness version (when given) and the program into
    /// chars; false when the address does not fit.
    /// </summary>
    public static bool TryEncode(string hrp, byte? witnessVersion, ReadOnlySpan<byte> program, Span<char> chars, out int written)
    {
        written = 0;
        var offset = witnessVersion.HasValue ? 1 : 0;
        Span<byte> values = stackalloc byte[offset + (program.Length * 8 + 4) / 5 + 6];
        if (witnessVersion.HasValue)
            values[0] = witnessVersion.Value;
        if (!ConvertBits(program, 8, 5, true, values[offset..^6], out var converted))
            return false;

        values = values[..(offset + converted + 6)];
        values[^6..].Clear();
        var constant = witnessVersion > 0 ? Bech32mConstant : Bech32Constant;
        var polymod = Checksum(hrp, values) ^ constant;
        for (var i = 0; i < 6; i++)
            values[values.Length - 6 + i] = (byte)((polymod >> (5 * (5 - i))) & 31);

        var length = hrp.Length + 1 + values.Length;
        if (length > MaxLength || length > chars.Length)
            return false;

        hrp.AsSpan().CopyTo(chars);
        chars[hrp.Length] = '1';
        for (var i = 0; i < values.Length; i++)
            chars[hrp.Length + 1 + i] = Charset[values[i]];
        written = length;
        return true;
    }

    private static uint Checksum(ReadOnlySpan<char> hrp, ReadOnlySpan<byte> values)
    {
        uint chk = 1;
        foreach (var c in hrp)
            chk = PolymodStep(chk) ^ (uint)(char.ToLowerInvariant(c) >> 5);
        chk = PolymodStep(chk);
        foreach (var c in hrp)
            chk = PolymodStep(chk) ^ (uint)(char.ToLowerInvariant(c) & 31);
        foreach (var v in values)
            chk = PolymodStep(chk) ^ v;
        return chk;
    }

    private static uint PolymodStep(uint pre)
    {
        var b = pre >> 25;
        return ((pre & 0x1ffffff) << 5) ^
               ((b & 1) != 0 ? 0x3b6a57b2u : 0) ^
               ((b & 2) != 0 ? 0x26508e6du : 0) ^
               ((b & 4) != 0 ? 0x1ea119fau : 0) ^
               ((b & 8) != 0 ? 0x3d4233ddu : 0) ^
               ((b & 16) != 0 ? 0x2a1462b3u : 0);
    }

    private static bool ConvertBits(ReadOnlySpan<byte> input, int fromBits, int toBits, bool pad, Span<byte> output, out int written)
    {
        written = 0;
        int acc = 0, bits = 0;
        var max = (1 << toBits) - 1;
        foreach (var value in input)
        {
            if (value >> fromBits != 0)
                return false;
            acc = (acc << fromBits) | value;
            bits += fromBits;
            while (bits >= toBits)
            {
                bits -= toBits;
                if (written >= output.Length)
                    return false;
                output[written++] = (byte)((acc >> bits) & max);
            }
        }

        if (pad)
        {
            if (bits > 0)
            {
                if (written >= output.Length)
                    return false;
                output[written++] = (byte)((acc << (toBits - bits)) & max);
            }
        }
        else if (bits >= fromBits || ((acc << (toBits - bits)) & max) != 0)
            return false;

        return true;
    }
}
