using System.Text;
using Org.BouncyCastle.Math;

/// <summary>
/// The hashes and checks of EVM signatures: a message's Keccak-256 hash, as signed (with the
/// signed-message prefix) or plain, and whether signature bytes are a well-formed recoverable
/// secp256k1 signature.
/// </summary>
internal static partial class HashHelper
{
    /// <summary>
    /// Whether the bytes are r, s and a recovery id (0, 1, 27 or 28): 65 bytes, r and s between 1
    /// and the curve's order.
    /// </summary>
    public static bool IsValid(ReadOnlySpan<byte> signature)
    {
        if (signature.Length != 65)
            return false;
        var v = signature[64];
        if (v != 0 && v != 1 && v != 27 && v != 28)
            return false;
        var n = KeyCodecBase.Curve.N;
        var r = new BigInteger(1, signature.Slice(0, 32).ToArray());
        var s = new BigInteger(1, signature.Slice(32, 32).ToArray());
        return r.SignValue > 0 && s.SignValue > 0 && r.CompareTo(n) < 0 && s.CompareTo(n) < 0;
    }

    /// <summary>
    /// Writes the Keccak-256 hash of the data into hash (32 bytes); with prefixed, of the data as a
    /// signed message: "\x19Ethereum Signed Message:\n", its length in decimal, then the data.
    /// </summary>
    public static void ComputeHash(ReadOnlySpan<byte> data, bool prefixed, Span<byte> hash)
    {
        if (!prefixed)
        {
            CipherHelper.Compute(CipherAlgorithm.Keccak256, data, hash);
            return;
        }

        var prefix = Encoding.ASCII.GetBytes("\u0019Ethereum Signed Message:\n" + data.Length.ToString(System.Globalization.CultureInfo.InvariantCulture));
        var message = new byte[prefix.Length + data.Length];
        prefix.CopyTo(message, 0);
        data.CopyTo(message.AsSpan(prefix.Length));
        CipherHelper.Compute(CipherAlgorithm.Keccak256, message, hash);
    }
}
