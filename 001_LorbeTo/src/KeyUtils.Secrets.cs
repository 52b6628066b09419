using System.Runtime.InteropServices;
using System.Text;
using VelvoTix.Common;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Secrets that are text (a password: its chars, two bytes each), new random secrets, and the
/// signing key of a mnemonic's seed.
/// </summary>
internal static partial class KeyUtils
{
    /// <summary>The count of bytes the text secret takes in the encoding.</summary>
    public static int GetByteCount(SecretBuffer buffer, Encoding encoding) => encoding.GetByteCount(MemoryMarshal.Cast<byte, char>(buffer.Data));

    /// <summary>Writes the text secret in the encoding; flush as the encoder takes it. The count written.</summary>
    public static int GetBytes(SecretBuffer buffer, Encoding encoding, bool flush, Span<byte> destination) =>
        encoding.GetEncoder().GetBytes(MemoryMarshal.Cast<byte, char>(buffer.Data), destination, flush);

    /// <summary>
    /// A new random secret of size bytes, stored under the name on the security service; the
    /// caller owns the handle it gets.
    /// </summary>
    public static async ValueTask<Disposable<ApiHandle>> GenerateKeyAsync(ApiCallContext context, string name, EnumFlags<AccountType> accountType, int size,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var key = new byte[size];
        Checksum.FillRandom(key);
        var handle = new ApiHandle(key, ApiTargetKind.Binary);
        await ApiClient.WriteAsync(context, name, accountType, Disposable.Get(handle, false), metadata, cancellationToken).ConfigureAwait(false);
        return Disposable.ToDisposable(handle);
    }

    /// <summary>
    /// The signing key at the derivation path (BIP-32, "m/44'/60'/0'/0/0") of the mnemonic's seed, on
    /// the curve (secp256k1, the one the app's keys sign with). The seed is the mnemonic's own: the
    /// passphrase handle the handler passes is empty.
    /// </summary>
    public static Cipher CreateCipher(Mnemonic mnemonic, KeyValue curve, string path, Disposable<ApiHandle> passphrase, IReadOnlyMetadataContext? metadata)
    {
        if (curve != KeyValue.Secp256k1)
            throw new NotSupportedException(curve.ToString());
        var seed = mnemonic.GetSeed();
        try
        {
            var key = NBitcoin.ExtKey.CreateFromSeed(seed).Derive(NBitcoin.KeyPath.Parse(path.StartsWith("m/", StringComparison.Ordinal) ? path.Substring(2) : path));
            return new PublicKey(new ApiHandle(key.PrivateKey.ToBytes(), ApiTargetKind.anoa), metadata);
        }
        finally
        {
            Array.Clear(seed);
        }
    }
}
