using Org.BouncyCastle.Math;
using Org.BouncyCastle.Math.EC;

/// <summary>
/// The public key recovery of secp256k1 signatures, under the name BalanceApiHandler2 calls it on
/// KeyCodecBase (the class of the app's secp256k1 work).
/// </summary>
internal static class KeyRecoveryExtensions
{
    extension(KeyCodecBase)
    {
        /// <summary>
        /// The public key (uncompressed, ManagedType.Default) that made the signature (r, s, recovery
        /// id) of the 32-byte hash (SEC 1, 4.1.6); none when the signature recovers no point.
        /// </summary>
        public static ApiResult3 Decode(ReadOnlySpan<byte> signature, ReadOnlySpan<byte> hash)
        {
            var curve = KeyCodecBase.Curve;
            var n = curve.N;
            var r = new BigInteger(1, signature.Slice(0, 32).ToArray());
            var s = new BigInteger(1, signature.Slice(32, 32).ToArray());
            var recoveryId = signature[64] >= 27 ? signature[64] - 27 : signature[64];
            // x = r (the signatures made here never have r >= p - n, where x would be r + n).
            var x = r;
            var encoded = new byte[33];
            encoded[0] = (byte)((recoveryId & 1) == 0 ? 0x02 : 0x03);
            var xBytes = x.ToByteArrayUnsigned();
            if (xBytes.Length > 32)
                return null!;
            xBytes.CopyTo(encoded, 33 - xBytes.Length);
            ECPoint rPoint;
            try
            {
                rPoint = curve.Curve.DecodePoint(encoded);
            }
            catch (ArgumentException)
            {
                return null!;
            }

            var e = new BigInteger(1, hash.Slice(0, 32).ToArray());
            var rInverse = r.ModInverse(n);
            // Q = r^-1 (sR - eG)
            var q = ECAlgorithms.SumOfTwoMultiplies(curve.G, n.Subtract(e).Multiply(rInverse).Mod(n), rPoint, s.Multiply(rInverse).Mod(n)).Normalize();
            if (q.IsInfinity)
                return null!;
            return new TypedBuffer(q.GetEncoded(false), ManagedType.Default, default, null);
        }
    }
}
