using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using VelvoTix.Collections;
using VelvoTix.Common;

/// <summary>
/// The keystore file (Web3 secret storage, version 3) half of KeystoreApiHandler: a private key
/// encrypted with AES-CTR under a key derived from the password (scrypt or PBKDF2-HMAC-SHA256),
/// with the MAC of the second half of that key and the encrypted bytes.
/// </summary>
internal sealed partial class KeystoreApiHandler
{
    /// <summary>
    /// The keystore file of the private key under the password (a text secret): scrypt with the
    /// work factor, r 8, p 1, a random salt and IV, AES-128-CTR and the Keccak-256 MAC.
    /// </summary>
    private static string CreateKeystoreJson(ApiHandle privateKey, ApiHandle password, ulong workFactor, string? address)
    {
        Span<byte> salt = stackalloc byte[32];
        Span<byte> iv = stackalloc byte[16];
        Span<byte> derivedKey = stackalloc byte[32];
        Checksum.FillRandom(salt);
        Checksum.FillRandom(iv);
        var passwordBytes = KeystoreDocument.GetPasswordBytes(password);
        var secret = privateKey.Rent();
        try
        {
            Checksum.DeriveKey(passwordBytes, salt, workFactor, 8, 1, derivedKey);
            var cipherText = new byte[secret.Data.Length];
            Checksum.ApplyCipherWithIv(derivedKey.Slice(0, 16), iv, secret.Data, cipherText, true);
            Span<byte> mac = stackalloc byte[32];
            KeystoreDocument.CalculateMac(derivedKey, cipherText, DigestAlgorithm.Keccak256, mac);
            var document = new KeystoreDocument
            {
                Crypto = new CryptoParams
                {
                    Cipher = "aes-128-ctr",
                    CipherParams = new CipherParams { InitializationVector = Convert.ToHexStringLower(iv) },
                    CipherText = Convert.ToHexStringLower(cipherText),
                    Kdf = "scrypt",
                    KdfParams = new KdfParams { DerivedKeyLength = 32, WorkFactor = workFactor, BlockSize = 8, Parallelism = 1, Salt = Convert.ToHexStringLower(salt) },
                    Mac = Convert.ToHexStringLower(mac)
                },
                Id = Guid.NewGuid().ToString(),
                // The address as the format writes it: lower-case hex without "0x".
                Address = address == null ? null : (address.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? address.Substring(2) : address).ToLowerInvariant(),
                Version = 3
            };
            return JsonSerializer.Serialize(document, new JsonSerializerOptions(JsonOptions.GetDefault().SerializerOptions) { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull });
        }
        finally
        {
            secret.Release();
            derivedKey.Clear();
            Array.Clear(passwordBytes);
        }
    }

    public sealed partial class KeystoreDocument
    {
        /// <summary>
        /// The private key of the file opened with the password (scope); none when the MAC does not
        /// match (a wrong password).
        /// </summary>
        private PooledArray<ApiHandle> GetSecretValues(Disposable<ApiHandle> scope)
        {
            var crypto = Crypto;
            var kdfParams = crypto.KdfParams;
            var salt = ValueConverter.FromHex(kdfParams.Salt, true);
            var passwordBytes = GetPasswordBytes(scope.Target);
            var derivedKey = new byte[kdfParams.DerivedKeyLength];
            try
            {
                if ("pbkdf2".Equals(crypto.Kdf, StringComparison.Ordinal))
                    Rfc2898DeriveBytes.Pbkdf2(passwordBytes, salt, derivedKey, kdfParams.Iterations.GetValueOrDefault(), HashAlgorithmName.SHA256);
                else
                    Checksum.DeriveKey(passwordBytes, salt, kdfParams.WorkFactor.GetValueOrDefault(), kdfParams.BlockSize.GetValueOrDefault(), kdfParams.Parallelism.GetValueOrDefault(), derivedKey);

                var cipherText = ValueConverter.FromHex(crypto.CipherText, true);
                if (!ValidateMac(ValueConverter.FromHex(crypto.Mac, true), derivedKey, cipherText))
                    return default;

                // AES-128 takes the first 16 bytes of the derived key, AES-256 all 32.
                var keyLength = "aes-256-ctr".Equals(crypto.Cipher, StringComparison.OrdinalIgnoreCase) ? 32 : 16;
                var privateKey = new byte[cipherText.Length];
                Checksum.ApplyCipherWithIv(derivedKey.AsSpan(0, keyLength), ValueConverter.FromHex(crypto.CipherParams.InitializationVector, true), cipherText, privateKey, false);
                return new PooledArray<ApiHandle>([new ApiHandle(privateKey, ApiTargetKind.anoa)]);
            }
            finally
            {
                Array.Clear(derivedKey);
                Array.Clear(passwordBytes);
            }
        }

        /// <summary>The MAC of the file: the hash of the second half of the derived key and the encrypted bytes.</summary>
        internal static void CalculateMac(ReadOnlySpan<byte> derivedKey, ReadOnlySpan<byte> cipherText, DigestAlgorithm algorithm, Span<byte> hash)
        {
            var data = new byte[16 + cipherText.Length];
            derivedKey.Slice(16, 16).CopyTo(data);
            cipherText.CopyTo(data.AsSpan(16));
            Checksum.Compute(algorithm, data, hash);
        }

        /// <summary>The UTF-8 bytes of a password held as a text secret.</summary>
        internal static byte[] GetPasswordBytes(ApiHandle password)
        {
            var buffer = password.Rent();
            try
            {
                var bytes = new byte[KeyUtils.GetByteCount(buffer, Encoding.UTF8)];
                KeyUtils.GetBytes(buffer, Encoding.UTF8, true, bytes);
                return bytes;
            }
            finally
            {
                buffer.Release();
            }
        }
    }
}
