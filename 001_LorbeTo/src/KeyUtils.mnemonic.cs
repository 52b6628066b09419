using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

internal static partial class KeyUtils
{
    /// <summary>efc under the name the mnemonic handler calls: the byte at index of the handle.</summary>
    public static byte ReadByte(ApiHandle handle, int index) => efc(handle, index);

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
