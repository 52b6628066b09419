using VelvoTix.Common.Interfaces;

/// <summary>
/// What the bitcoin-family network (NetworkAddressProvider) reads of addresses and keys beyond
/// their interfaces.
/// </summary>
internal static class AddressKeyExtensions
{
    extension(Address address)
    {
        /// <summary>Where the address came from: the app records no watched-only source of an address, so none.</summary>
        public Flag? Source => null;
    }

    /// <summary>The bytes an address is written from: a base58 address's version byte and hash, else its payload.</summary>
    public static ReadOnlyMemory<byte> GetRawBytes(this Address address) =>
        address switch
        {
            PrefixedAddress prefixed => prefixed.RawBytes,
            AddressBase other => other.GetBytes(),
            _ => default
        };

    /// <summary>
    /// Writes the key's public key in the kind asked, its 33-byte compressed SEC form (an uncompressed
    /// key is compressed first).
    /// </summary>
    public static void WriteKey(this IRequestContext key, OptionItem kind, Span<byte> destination)
    {
        var bytes = ((ApiResult3)key).GetBytes().Span;
        if (bytes.Length == 65 && bytes[0] == 0x04)
        {
            destination[0] = (byte)((bytes[64] & 1) == 0 ? 0x02 : 0x03);
            bytes.Slice(1, 32).CopyTo(destination.Slice(1));
            return;
        }

        VelvoTix.Should.BeValid(bytes.Length == 33, nameof(key));
        bytes.CopyTo(destination);
    }

    /// <summary>The flag as the flags value the derivation paths keep.</summary>
    public static VelvoTix.Enums.EnumFlags<AddressFlags> AsFlags(this AddressFlags flag) => flag;
}
