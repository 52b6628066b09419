using System;

/// <summary>
/// The key and network members the address handlers and the key layer read under names the key
/// and network classes give otherwise: every key object is a KeyCodecBase, every public key a
/// TypedBuffer; the private key kind is anoa, and a key's public key object of a kind is Convert.
/// </summary>
internal static class KeyExtensions
{
    extension(ManagedType)
    {
        /// <summary>The secp256k1 key kind of EVM networks (ManagedType.Default).</summary>
        public static ManagedType Secp256k1 => ManagedType.Default;
    }

    extension(ApiKey key)
    {
        /// <summary>Writes the key's public key in the form of the kind (WriteMessage); the count of bytes written.</summary>
        public int WritePublicKey(ManagedType type, Span<byte> destination) =>
            key is KeyCodecBase codec ? codec.WriteMessage(type, destination) : throw new NotSupportedException(key.GetType().Name);
    }

    extension(ApiResult3 publicKey)
    {
        /// <summary>The kind of the public key (its ObjectType); no kind for another key object.</summary>
        public ManagedType KeyType => publicKey is TypedBuffer buffer ? buffer.ObjectType : ManagedType.None;
    }

    extension(BitcoinLikeNetwork network)
    {
        /// <summary>The human-readable part of the network's bech32 addresses (HumanReadablePart).</summary>
        public string? AddressPrefix => network.HumanReadablePart;

        /// <summary>The witness version of the addresses the network makes.</summary>
        public byte? GetAddressVersion() => network.GetWitnessVersion();
    }

    extension(ApiTargetKind)
    {
        public static ApiTargetKind Secret => ApiTargetKind.anoa;
    }

    extension(KeyCodecBase key)
    {
        public ApiResult3 EncodeRequest(ManagedType type) => key.Convert(type);
    }
}
