/*
 * Signs data on behalf of a wallet through a single shared handler instance. One entry point signs
 * raw byte payloads. The other signs messages, but only over a secure session and only for the
 * compressed, hashed or plain message types. Each path fetches a cipher for the wallet and session
 * and returns default when the payload, session, type or cipher cannot be used. Otherwise it
 * signs, and the cipher is disposed when the method ends.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class WalletRequestHandler2 : IApiHandlerComponent<Wallet, ApiRequest3<PooledArray<byte>>, ValueTask<PooledArray<byte>>>,
    IApiHandlerComponent<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>, IApiHandlerComponent<Wallet>
{
    public static readonly WalletRequestHandler2 Instance2;

    private WalletRequestHandler2()
    {
    }

    static WalletRequestHandler2() => Instance2 = new WalletRequestHandler2();

    public async ValueTask<PooledArray<byte>> TryInvoke(ApiRequest3<PooledArray<byte>> request, Wallet owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Any payload other than BytesPayload is not handled here and yields a default array.
        if (request.Payload is not BytesPayload payload)
            return default;

        using var cipher = await ApiClient.GetCipherAsync(owner, request.Session, metadata, cancellationToken).ConfigureAwait(false);
        if (cipher.IsEmpty)
            return default;

        return SignBytes(cipher, payload);
    }

    public async ValueTask<ApiResponse4> TryInvoke(ApiRequest3<ApiResponse4> request, Wallet owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (request.Payload is not ApiContext3 context || !ApiRequestChecks.IsSecure(request.Session) || !IsSupported(context.MessageType))
            return default;

        using var cipher = await ApiClient.GetCipherAsync(owner, request.Session, metadata, cancellationToken).ConfigureAwait(false);
        if (cipher.IsEmpty)
            return default;

        // Compressed and hashed messages are signed over a 32-byte hash, while plain messages go
        // to SignPlain.
        if (context.MessageType == ApiMessageType.Compressed || context.MessageType == ApiMessageType.Hashed)
            return SignHash(context, cipher);

        return SignPlain(context, cipher);
    }

    private static bool IsSupported(ApiMessageType messageType) =>
        messageType == ApiMessageType.Compressed || messageType == ApiMessageType.Hashed || messageType == ApiMessageType.Plain;

    private static ApiResponse4 SignHash(ApiContext3 context, Disposable<Cipher> cipher)
    {
        // Uses Preferred if the cipher supports it, otherwise Fallback; the signature buffer is
        // then sized from whichever algorithm was picked.
        ApiConstants algorithm = cipher.Target.Supports(ApiConstants.Preferred) ? ApiConstants.Preferred : ApiConstants.Fallback;
        Span<byte> hash = stackalloc byte[32];
        Span<byte> signature = stackalloc byte[algorithm.GetSize()];
        NetworkPrefixSize.ComputeHash(context.Data.Span, hash, context.MessageType == ApiMessageType.Compressed);
        // Sign returns the number of bytes it wrote, so the buffer is trimmed to that length
        // before it is wrapped in the response.
        signature = signature.Slice(0, cipher.Target.Sign(algorithm, hash, signature));
        cipher.Dispose();
        return new ApiResponse4(new PooledArray<byte>(signature), algorithm);
    }
}
