// A plain stand-in for the entry points of the app's native crypto library (a device library
// that ships inside the Android package): native blocks come from the process heap, and the HD
// key work (BIP32 derivation, secp256k1 public keys, extended key serialization) is done by
// NBitcoin, hashing, keyed BLAKE2b, scrypt and AES-CTR by BouncyCastle. Named in the README.
// CipherHelper names the native library NativeBindings: one type under two names.
global using NativeBindings = NativeMemory;
using System;
using System.Runtime.CompilerServices;
using NBitcoin;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Interop = System.Runtime.InteropServices.NativeMemory;

internal static class NativeMemory
{
    // The version prefixes of BIP32 extended keys (xprv, xpub).
    private const uint PrivateVersion = 0x0488ADE4;
    private const uint PublicVersion = 0x0488B21E;

    /// <summary>A native block of size bytes, zeroed; 0 when size is not positive.</summary>
    public static unsafe nint Allocate(int size) => size <= 0 ? 0 : (nint)Interop.AllocZeroed((nuint)size);

    /// <summary>Clears and frees a block from Allocate; 0 is ignored.</summary>
    public static unsafe void Free(nint pointer, int size)
    {
        if (pointer == 0)
            return;
        Interop.Clear((void*)pointer, (nuint)size);
        Interop.Free((void*)pointer);
    }

    public static nint dje_zEHC97S86VDKHL6A_ejd(int size) => Allocate(size);

    public static void dje_zCNGF48QP6CPYUVQ_ejd(nint pointer, int size) => Free(pointer, size);

    /// <summary>Zeroes the first length bytes of destination.</summary>
    public static void Clear(Span<byte> destination, int length) => destination.Slice(0, length).Clear();

    /// <summary>The hash of the first length bytes of data by the algorithm of that id; 0 on success.</summary>
    public static int Hash(byte algorithm, ReadOnlySpan<byte> data, int length, Span<byte> destination)
    {
        if (!VelvoTix.Enums.EnumBase<CipherAlgorithm, int>.TryGet(algorithm, out var kind) || destination.Length < kind.GetHashSize())
            return -1;
        CipherHelper.Compute(kind, data.Slice(0, length), destination);
        return 0;
    }

    /// <summary>The keyed BLAKE2b hash of outputSize bytes of the input; 0 on success.</summary>
    public static int Blake2b(ReadOnlySpan<byte> input, int inputLength, ReadOnlySpan<byte> key, int keyLength, uint outputSize, Span<byte> output, int outputLength)
    {
        if (outputSize == 0 || outputSize > 64 || outputLength < outputSize || keyLength > 64)
            return -1;
        var digest = new Blake2bDigest(keyLength == 0 ? null : key.Slice(0, keyLength).ToArray(), (int)outputSize, null, null);
        digest.BlockUpdate(input.Slice(0, inputLength));
        digest.DoFinal(output);
        return 0;
    }

    /// <summary>
    /// The scrypt key of outputLength bytes from the input (password) and key (salt) with cost
    /// (N), block size (r) and parallelism (p); 0 on success.
    /// </summary>
    public static int Scrypt(ReadOnlySpan<byte> input, int inputLength, ReadOnlySpan<byte> key, int keyLength, ulong cost, uint blockSize, uint parallelism, Span<byte> output, int outputLength)
    {
        if (cost < 2 || cost > int.MaxValue || (cost & (cost - 1)) != 0 || blockSize == 0 || parallelism == 0 || outputLength <= 0)
            return -1;
        var derived = Org.BouncyCastle.Crypto.Generators.SCrypt.Generate(input.Slice(0, inputLength).ToArray(), key.Slice(0, keyLength).ToArray(),
            (int)cost, (int)blockSize, (int)parallelism, outputLength);
        derived.CopyTo(output);
        Array.Clear(derived);
        return 0;
    }

    /// <summary>
    /// AES in counter mode over the first length bytes of data into output (the same operation
    /// encrypts and decrypts); iv is the 16-byte initial counter. 0 on success.
    /// </summary>
    public static int AesCtr(ReadOnlySpan<byte> key, int keyLength, Span<byte> iv, ReadOnlySpan<byte> data, int length, Span<byte> output, bool encrypt)
    {
        if (keyLength is not (16 or 24 or 32) || iv.Length != 16)
            return -1;
        var cipher = new SicBlockCipher(new AesEngine());
        cipher.Init(true, new ParametersWithIV(new KeyParameter(key.Slice(0, keyLength)), iv));
        var block = new byte[16];
        var stream = new byte[16];
        for (var offset = 0; offset < length; offset += 16)
        {
            cipher.ProcessBlock(block, 0, stream, 0);
            var count = Math.Min(16, length - offset);
            for (var i = 0; i < count; i++)
                output[offset + i] = (byte)(data[offset + i] ^ stream[i]);
        }

        Array.Clear(stream);
        return 0;
    }

    /// <summary>A new block holding a copy of the first size bytes of source; 0 for 0.</summary>
    public static nint Duplicate(nint source, int size)
    {
        if (source == 0)
            return 0;
        var copy = Allocate(size);
        KeyUtils.AsSpan(source, size).CopyTo(KeyUtils.AsSpan(copy, size));
        return copy;
    }

    public static nint Copy(nint source, int size) => Duplicate(source, size);

    /// <summary>The node of a BIP32 seed (HMAC-SHA512 with "Bitcoin seed"), on native blocks.</summary>
    public static HdNode FromSeed(ReadOnlySpan<byte> seed) => FromKey(ExtKey.CreateFromSeed(seed.ToArray()));

    /// <summary>The child node at path (such as m/44'/60'/0'/0/0) of a node holding its private key.</summary>
    public static HdNode Derive(in HdNode node, string path)
    {
        EnsureKey(in node);
        return FromKey(ToExtKey(in node).Derive(KeyPath.Parse(path)));
    }

    /// <summary>Fails when the node holds no private key.</summary>
    public static void EnsureKey(in HdNode node)
    {
        if (node.PrivateKey == 0)
            throw new InvalidOperationException("The node holds no private key.");
    }

    /// <summary>
    /// Makes the node's public key from its private key: the x coordinate in PublicKey, the
    /// compressed prefix (2 or 3) in HasPublicKey. A node without a private key keeps what it has.
    /// </summary>
    public static void FillPublicKey(in HdNode node)
    {
        if (node.PrivateKey == 0)
            return;
        ref var target = ref Unsafe.AsRef(in node);
        var publicKey = new NBitcoin.Key(KeyUtils.AsSpan(node.PrivateKey, 32).ToArray()).PubKey.ToBytes();
        if (target.PublicKey == 0)
            target.PublicKey = Allocate(32);
        publicKey.AsSpan(1).CopyTo(KeyUtils.AsSpan(target.PublicKey, 32));
        target.HasPublicKey = publicKey[0];
    }

    /// <summary>
    /// Writes the node as a BIP32 extended key (78 bytes, the private or public form) into buffer;
    /// 0 on success, a negative code when the node lacks the key or the buffer is short.
    /// </summary>
    public static int Serialize(in HdNode node, int curve, Span<byte> buffer, bool privateKey)
    {
        if (curve != KeyValue.Secp256k1.Value || buffer.Length < 78)
            return -1;
        if (privateKey && node.PrivateKey == 0)
            return -2;
        var key = ToExtKey(in node);
        System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(buffer, privateKey ? PrivateVersion : PublicVersion);
        (privateKey ? key.ToBytes() : key.Neuter().ToBytes()).CopyTo(buffer.Slice(4));
        return 0;
    }

    /// <summary>Fills node with new native blocks from an extended key that Serialize wrote; 0 on success.</summary>
    public static int Deserialize(in HdNode node, ReadOnlySpan<byte> buffer, bool privateKey)
    {
        if (!privateKey || buffer.Length < 78 || System.Buffers.Binary.BinaryPrimitives.ReadUInt32BigEndian(buffer) != PrivateVersion)
            return -1;
        ExtKey key;
        try
        {
            key = ExtKey.CreateFromBytes(buffer.Slice(4, 74).ToArray());
        }
        catch (FormatException)
        {
            return -2;
        }

        Unsafe.AsRef(in node) = FromKey(key);
        return 0;
    }

    private static HdNode FromKey(ExtKey key)
    {
        var node = new HdNode
        {
            Depth = key.Depth,
            ChildNumber = key.Child,
            ParentFingerprint = BitConverter.ToUInt32(key.ParentFingerprint.ToBytes()),
            PrivateKey = Allocate(32),
            ChainCode = Allocate(32)
        };
        key.PrivateKey.ToBytes().AsSpan(0, 32).CopyTo(KeyUtils.AsSpan(node.PrivateKey, 32));
        key.ChainCode.AsSpan().CopyTo(KeyUtils.AsSpan(node.ChainCode, 32));
        FillPublicKey(in node);
        return node;
    }

    private static ExtKey ToExtKey(in HdNode node)
    {
        var key = new NBitcoin.Key(KeyUtils.AsSpan(node.PrivateKey, 32).ToArray());
        var fingerprint = new HDFingerprint(BitConverter.GetBytes(node.ParentFingerprint));
        return new ExtKey(key, KeyUtils.AsSpan(node.ChainCode, 32).ToArray(), (byte)node.Depth, fingerprint, node.ChildNumber);
    }
}
