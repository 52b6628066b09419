/*
 * Builds a raw-type address request whose content is only the payload bytes of an address.
 * FromText Base58-decodes the text with the network's alphabet, asks the network for the payload
 * window and keeps just that slice. FromBytes passes the network's one-byte prefix, the key type
 * and the public key on to another FromBytes overload. Verify hands the check back to the network.
 */
using System;
using System.Runtime.InteropServices;
using VelvoTix;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ByteDataApiRequest : AddressBase
{
    private readonly byte[] _content;

    private ByteDataApiRequest(string text, Network2 network, byte[] content, AddressInfo info, IReadOnlyMetadataContext? metadata) : base(text, network, info, metadata) => _content = content;

    public override ReadOnlyMemory<byte> Content => _content;

    public override AddressType GetRequestType() => AddressType.Raw;

    public static ByteDataApiRequest? FromText(ReadOnlySpan<char> text, ApiNetwork network, string? name, AddressInfo info, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(network, nameof(network));
        Span<byte> buffer = stackalloc byte[128];
        // Text that will not decode returns null instead of throwing. A payload the network cannot
        // locate below is handled the same way.
        if (!Base58Codec.TryDecode(text, network.Base58Alphabet, buffer, out var length))
            return null;

        buffer = buffer.Slice(0, length);
        if (!network.TryGetPayloadRange(buffer, out var offset, out var count))
            return null;

        // The slice is copied to a heap array because the stack buffer is gone once the method
        // returns.
        return new ByteDataApiRequest(ValueConverter.FormatAddress(text, name), network, buffer.Slice(offset, count).ToArray(), info, metadata);
    }

    public static ByteDataApiRequest? FromBytes(ApiResult3 result, ApiNetwork network, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(network, nameof(network));
        var prefix = network.GetPrefix();
        // The prefix local is viewed as a one-byte span, so no array is allocated for it.
        return FromBytes(MemoryMarshal.CreateReadOnlySpan(in prefix, 1), result.KeyType, result.GetPublicKey().Span, network, ((IKeyOwner)result).GetAddressInfo(), metadata);
    }

    /// <summary>
    /// Network must be an ApiNetwork here, or the cast throws InvalidCastException.
    /// </summary>
    public override bool Verify(ReadOnlySpan<byte> data) => ((ApiNetwork)Network).Verify(this, data);
}
