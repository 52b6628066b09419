using VelvoTix.Collections;
using VelvoTix.Common;

/// <summary>
/// The plain signing half of WalletRequestHandler2: payload bytes and plain messages. An sr25519 key
/// signs the bytes as they are; an ECDSA key signs their BLAKE2b-256 hash, as substrate ECDSA
/// signatures are made (a payload longer than 256 bytes is signed through that hash too).
/// </summary>
internal sealed partial class WalletRequestHandler2
{
    private static PooledArray<byte> SignBytes(Disposable<Cipher> cipher, BytesPayload payload)
    {
        var algorithm = cipher.Target.Supports(ApiConstants.Preferred) ? ApiConstants.Preferred : ApiConstants.Fallback;
        return Sign(cipher.Target, algorithm, payload.Data.Span, algorithm == ApiConstants.Ecdsa || payload.Data.Length > 256);
    }

    private static ApiResponse4 SignPlain(ApiContext3 context, Disposable<Cipher> cipher)
    {
        var algorithm = cipher.Target.Supports(ApiConstants.Preferred) ? ApiConstants.Preferred : ApiConstants.Fallback;
        return new ApiResponse4(Sign(cipher.Target, algorithm, context.Data.Span, algorithm == ApiConstants.Ecdsa), algorithm);
    }

    private static PooledArray<byte> Sign(Cipher cipher, ApiConstants algorithm, ReadOnlySpan<byte> data, bool hashFirst)
    {
        Span<byte> hash = stackalloc byte[32];
        if (hashFirst)
            NetworkPrefixSize.ComputeHash(data, hash, true);

        Span<byte> signature = stackalloc byte[algorithm.GetSize()];
        signature = signature.Slice(0, cipher.Sign(algorithm, hashFirst ? hash : data, signature));
        return new PooledArray<byte>(signature);
    }
}
