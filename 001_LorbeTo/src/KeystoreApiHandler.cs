/*
 * Parses and checks pasted keystore JSON, and builds keystore JSON for a private key. Parsing
 * returns the deserialized KeystoreDocument only when its cipher, key length, MAC, salt, IV and
 * key-derivation settings all pass; otherwise, including on malformed JSON, the result is default.
 * The nested structs mirror the JSON layout through their property-name attributes, and
 * KeystoreDocument decrypts its secrets through ApiClient and checks MACs by recomputing them.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class KeystoreApiHandler : IApiHandlerComponent<ApiContext, JsonApiRequest, ValueTask<KeystoreBase?>>,
    IApiHandlerComponent<ApiContext, AddressApiRequest, ValueTask<string>>
{
    public ValueTask<KeystoreBase?> TryInvoke(JsonApiRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        // Curly double quotes become straight ones so text that was typographically reformatted
        // still deserializes; trimming lets the brace check ignore surrounding whitespace.
        var str = request.Json.Replace('“', '"').Replace('”', '"').Trim();
        if (!str.StartsWith('{') || !str.EndsWith('}'))
            return default;

        try
        {
            var data = JsonSerializer.Deserialize<KeystoreDocument>(str, JsonOptions.GetDefault().SerializerOptions);
            if (data == null)
                return default;

            var crypto = data.Crypto;
            var kdfParams = crypto.KdfParams;
            // The derived key must be 32 bytes, the cipher one of the two CTR modes with case
            // ignored, and ciphertext, MAC and IV all non-empty.
            if (kdfParams.DerivedKeyLength != 32 ||
                (!"aes-128-ctr".Equals(crypto.Cipher, StringComparison.OrdinalIgnoreCase) && !"aes-256-ctr".Equals(crypto.Cipher, StringComparison.OrdinalIgnoreCase)) ||
                string.IsNullOrEmpty(crypto.CipherText) || string.IsNullOrEmpty(crypto.Mac) || string.IsNullOrEmpty(crypto.CipherParams.InitializationVector))
                return default;

            var macLength = ValueConverter.GetHexByteLength(crypto.Mac);
            // Only 32- or 64-byte MACs pass, the two lengths ValidateMac can check; any other
            // length could never validate later.
            if (macLength is not 32 and not 64)
                return default;

            var saltLength = ValueConverter.GetHexByteLength(kdfParams.Salt);
            // Salt must hold between 1 and 64 bytes.
            if (saltLength is 0 or > 64)
                return default;

            var ivLength = ValueConverter.GetHexByteLength(crypto.CipherParams.InitializationVector);
            // The IV must hold between 1 and 32 bytes.
            if (ivLength is 0 or > 32)
                return default;

            // Only scrypt and pbkdf2 are accepted; scrypt is matched ignoring case, pbkdf2 only in
            // exact lower case.
            if (!"scrypt".Equals(crypto.Kdf, StringComparison.OrdinalIgnoreCase) && !"pbkdf2".Equals(crypto.Kdf, StringComparison.Ordinal))
                return default;

            if ("pbkdf2".Equals(crypto.Kdf, StringComparison.Ordinal))
            {
                if (!"hmac-sha256".Equals(kdfParams.Prf, StringComparison.OrdinalIgnoreCase))
                    return default;

                // A missing iteration count c reads as 0 through GetValueOrDefault and is rejected
                // like an explicit 0.
                return kdfParams.Iterations.GetValueOrDefault() != 0 ? new ValueTask<KeystoreBase?>(data) : default;
            }

            // Any kdf reaching here is scrypt, which needs n, r and p all present and non-zero;
            // for example n=262144, r=8, p=1 passes, while omitting p fails.
            if (kdfParams.Parallelism.GetValueOrDefault() == 0 || kdfParams.BlockSize.GetValueOrDefault() == 0 || kdfParams.WorkFactor.GetValueOrDefault() == 0)
                return default;

            return new ValueTask<KeystoreBase?>(data);
        }
        catch
        {
        }

        return default;
    }

    /// <summary>
    /// Builds keystore JSON for the request's private key and password, filling in an address only
    /// when the account resolves to exactly one; zero or several addresses leave it null.
    /// </summary>
    public async ValueTask<string> TryInvoke(AddressApiRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        string? address = null;
        if (request.Account != null)
        {
            var addresses = await ApiClient.GetAddressesAsync(request.Account, metadata, token).ConfigureAwait(false);
            if (addresses.Count == 1)
                address = addresses.FirstOrDefault()?.Value;
        }

        return CreateKeystoreJson(request.PrivateKey, request.Password, 131072, address);
    }

    /// <summary>
    /// As structs, a missing JSON object deserializes to default values whose null strings or zero
    /// key length then fail the checks above.
    /// </summary>
    public struct CipherParams
    {
        [JsonPropertyName("iv")]
        public string InitializationVector { get; set; }
    }

    public struct KdfParams
    {
        [JsonPropertyName("dklen")]
        public int DerivedKeyLength { get; set; }

        [JsonPropertyName("n")]
        public ulong? WorkFactor { get; set; }

        [JsonPropertyName("r")]
        public uint? BlockSize { get; set; }

        [JsonPropertyName("p")]
        public uint? Parallelism { get; set; }

        [JsonPropertyName("salt")]
        public string Salt { get; set; }

        [JsonPropertyName("c")]
        public int? Iterations { get; set; }

        [JsonPropertyName("prf")]
        public string Prf { get; set; }
    }

    public struct CryptoParams
    {
        [JsonPropertyName("cipher")]
        public string Cipher { get; set; }

        [JsonPropertyName("cipherparams")]
        public CipherParams CipherParams { get; set; }

        [JsonPropertyName("ciphertext")]
        public string CipherText { get; set; }

        [JsonPropertyName("kdf")]
        public string Kdf { get; set; }

        [JsonPropertyName("kdfparams")]
        public KdfParams KdfParams { get; set; }

        [JsonPropertyName("mac")]
        public string Mac { get; set; }
    }

    public sealed partial class KeystoreDocument : KeystoreBase
    {
        [JsonPropertyName("crypto")]
        public CryptoParams Crypto { get; set; }

        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("address")]
        public string? Address { get; set; }

        [JsonPropertyName("version")]
        public int Version { get; set; }

        /// <summary>
        /// Decrypts the secrets held by this document through ApiClient and wraps them in an
        /// ItemHolder with no addresses; no secrets, no decrypted values or any exception all give
        /// null.
        /// </summary>
        public async ValueTask<ResolvedItem?> ResolveItemsAsync(Disposable<ApiHandle> scope, IReadOnlyMetadataContext? metadata, CancellationToken token)
        {
            try
            {
                using var pooledItems = GetSecretValues(scope);
                if (pooledItems.IsEmpty)
                    return null;

                using var ciphers = await ApiClient.DecryptAsync(IDordelixService<ApiCallContext>.Instance, pooledItems, metadata, token).ConfigureAwait(false);
                if (ciphers.Count == 0)
                    return null;

                return new ItemHolder(ciphers.ToArray(), default(ItemOrIReadOnlyList<Address>));
            }
            catch
            {
                // ignored
            }

            return null;
        }

        private static bool ValidateMac(ReadOnlySpan<byte> mac, ReadOnlySpan<byte> derivedKey, ReadOnlySpan<byte> cipherText)
        {
            // A 64-byte MAC is checked with Keccak512; a 32-byte MAC with Keccak256 first and
            // SHA3-256 second, since either digest is accepted; any other length fails.
            if (mac.Length == 64)
                return ValidateMac(mac, derivedKey, cipherText, DigestAlgorithm.Keccak512);

            return mac.Length == 32 && (ValidateMac(mac, derivedKey, cipherText, DigestAlgorithm.Keccak256) || ValidateMac(mac, derivedKey, cipherText, DigestAlgorithm.Sha3256));
        }

        private static bool ValidateMac(ReadOnlySpan<byte> mac, ReadOnlySpan<byte> derivedKey, ReadOnlySpan<byte> cipherText, DigestAlgorithm algorithm)
        {
            // The buffer is sized by the digest, so SequenceEqual also fails when the stored MAC
            // length differs from the hash size.
            Span<byte> hash = stackalloc byte[algorithm.GetHashSize()];
            CalculateMac(derivedKey, cipherText, algorithm, hash);
            return mac.SequenceEqual(hash);
        }
    }
}
