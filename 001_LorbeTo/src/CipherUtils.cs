using System.Globalization;
using System.Numerics;
using System.Text;
using System.Text.Json;

/// <summary>
/// The digest of EVM typed data (EIP-712): the JSON of types, primaryType, domain and message
/// becomes keccak256(0x19 0x01 || hashStruct(domain) || hashStruct(message)).
/// </summary>
internal static class CipherUtils
{
    private const string DomainType = "EIP712Domain";

    /// <summary>
    /// Writes the 32-byte digest of the typed data; allowArrays takes array members (typed data
    /// v4), else one is refused; messageOnly writes hashStruct(message) alone. primaryType is the
    /// type of the message.
    /// </summary>
    public static void ComputeDigest(ReadOnlyMemory<byte> json, bool allowArrays, Span<byte> digest, bool messageOnly, out string primaryType)
    {
        using var document = JsonDocument.Parse(json);
        var root = document.RootElement;
        var types = root.GetProperty("types");
        primaryType = root.GetProperty("primaryType").GetString() ?? string.Empty;
        var message = HashStruct(types, primaryType, root.GetProperty("message"), allowArrays);
        if (messageOnly)
        {
            message.CopyTo(digest);
            return;
        }

        var data = new List<byte> { 0x19, 0x01 };
        data.AddRange(HashStruct(types, DomainType, root.GetProperty("domain"), allowArrays));
        if (primaryType != DomainType)
            data.AddRange(message);
        CipherHelper.Compute(CipherAlgorithm.Keccak256, data.ToArray(), digest);
    }

    private static byte[] HashStruct(JsonElement types, string type, JsonElement value, bool allowArrays) =>
        Keccak(EncodeData(types, type, value, allowArrays));

    private static byte[] EncodeData(JsonElement types, string type, JsonElement value, bool allowArrays)
    {
        var result = new List<byte>(Keccak(Encoding.UTF8.GetBytes(EncodeType(types, type))));
        foreach (var field in types.GetProperty(type).EnumerateArray())
        {
            var name = field.GetProperty("name").GetString()!;
            var fieldType = field.GetProperty("type").GetString()!;
            result.AddRange(EncodeValue(types, fieldType, value.TryGetProperty(name, out var item) ? item : default, allowArrays));
        }

        return result.ToArray();
    }

    /// <summary>"Type(member type name,…)" of the type, then of each struct it uses, sorted by name.</summary>
    private static string EncodeType(JsonElement types, string type)
    {
        var dependencies = new SortedSet<string>(StringComparer.Ordinal);
        CollectDependencies(types, type, dependencies);
        dependencies.Remove(type);
        var builder = new StringBuilder();
        foreach (var name in new[] { type }.Concat(dependencies))
        {
            builder.Append(name).Append('(');
            var first = true;
            foreach (var field in types.GetProperty(name).EnumerateArray())
            {
                if (!first)
                    builder.Append(',');
                builder.Append(field.GetProperty("type").GetString()).Append(' ').Append(field.GetProperty("name").GetString());
                first = false;
            }

            builder.Append(')');
        }

        return builder.ToString();
    }

    private static void CollectDependencies(JsonElement types, string type, SortedSet<string> found)
    {
        type = ElementType(type);
        if (!types.TryGetProperty(type, out var fields) || !found.Add(type))
            return;
        foreach (var field in fields.EnumerateArray())
            CollectDependencies(types, field.GetProperty("type").GetString()!, found);
    }

    private static string ElementType(string type)
    {
        var bracket = type.IndexOf('[');
        return bracket < 0 ? type : type.Substring(0, bracket);
    }

    private static byte[] EncodeValue(JsonElement types, string type, JsonElement value, bool allowArrays)
    {
        if (type.EndsWith(']'))
        {
            if (!allowArrays)
                throw new NotSupportedException("Arrays are not supported in this typed data version.");
            var elementType = type.Substring(0, type.LastIndexOf('['));
            var items = new List<byte>();
            if (value.ValueKind == JsonValueKind.Array)
            {
                foreach (var item in value.EnumerateArray())
                    items.AddRange(EncodeValue(types, elementType, item, allowArrays));
            }

            return Keccak(items.ToArray());
        }

        if (types.TryGetProperty(type, out _))
            return value.ValueKind == JsonValueKind.Undefined || value.ValueKind == JsonValueKind.Null ? new byte[32] : HashStruct(types, type, value, allowArrays);
        if (type == "string")
            return Keccak(Encoding.UTF8.GetBytes(value.ValueKind == JsonValueKind.String ? value.GetString()! : string.Empty));
        if (type == "bytes")
            return Keccak(ReadBytes(value));
        var word = new byte[32];
        if (type == "bool")
        {
            word[31] = (byte)(value.ValueKind == JsonValueKind.True || value.ValueKind == JsonValueKind.String && value.GetString() == "true" ? 1 : 0);
            return word;
        }

        if (type == "address")
        {
            var address = ReadBytes(value);
            address.CopyTo(word, 32 - address.Length);
            return word;
        }

        if (type.StartsWith("bytes", StringComparison.Ordinal))
        {
            var bytes = ReadBytes(value);
            bytes.CopyTo(word, 0);
            return word;
        }

        if (type.StartsWith("uint", StringComparison.Ordinal) || type.StartsWith("int", StringComparison.Ordinal))
        {
            var number = ReadNumber(value);
            // Negative numbers are written in 256-bit two's complement.
            if (number.Sign < 0)
                number += BigInteger.One << 256;
            var bytes = number.ToByteArray(true, true);
            bytes.CopyTo(word, 32 - bytes.Length);
            return word;
        }

        throw new NotSupportedException("Unknown typed data type " + type + ".");
    }

    private static byte[] ReadBytes(JsonElement value) =>
        value.ValueKind == JsonValueKind.String ? ValueConverter.FromHex(value.GetString()!, true) : [];

    private static BigInteger ReadNumber(JsonElement value)
    {
        if (value.ValueKind == JsonValueKind.Number)
            return BigInteger.Parse(value.GetRawText(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        var text = value.ValueKind == JsonValueKind.String ? value.GetString()! : "0";
        if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            return BigInteger.Parse("0" + text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        return BigInteger.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
    }

    private static byte[] Keccak(byte[] data)
    {
        var hash = new byte[32];
        CipherHelper.Compute(CipherAlgorithm.Keccak256, data, hash);
        return hash;
    }
}
