/*
 * Signs data for a wallet through a cipher obtained for the requested address, returning a 65-byte
 * signature in a pooled array. Message requests reduce the message to 32 bytes according to its
 * encoding before signing. Wrapped requests first resolve an address through the wrapper and pass
 * it on with the cipher. A wrong payload type, an unsupported address or encoding, or an empty
 * cipher makes a request return default instead of failing. The two message steps are virtual, so
 * a derived handler can replace them.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;
using System;
using System.Threading;
using System.Threading.Tasks;

internal partial class CryptoApiHandler : IApiHandlerComponent<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>, IApiHandlerComponent<Wallet, ApiRequest3<PooledArray<byte>>, ValueTask<PooledArray<byte>>>
{
    /// <summary>
    /// Shared instance; because the constructor is protected, any other instance has to come from a
    /// derived class.
    /// </summary>
    public static readonly CryptoApiHandler Instance;

    protected CryptoApiHandler()
    {
    }

    static CryptoApiHandler()
    {
        Instance = new CryptoApiHandler();
    }

    public async ValueTask<PooledArray<byte>> TryInvoke(ApiRequest3<PooledArray<byte>> request, Wallet provider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only payloads of the wrapper type are handled; anything else yields an empty default
        // array.
        if (request.Payload is not ApiRequestWrapper wrapper)
            return default;

        // The cipher is disposed when the method returns, which happens only after the awaited
        // signing step has finished.
        using var key = await ApiClient.GetCipherAsync(provider, request.Request, metadata, cancellationToken).ConfigureAwait(false);
        if (key.IsEmpty)
            return default;

        // The address is resolved from the wrapper's own source and inner request, not taken from
        // the requested address.
        var address = await wrapper.GetSource().ResolveAddressAsync(wrapper.GetRequest(), metadata, cancellationToken).ConfigureAwait(false);
        return await HandleWrappedRequest(request.Request, key, wrapper, address, cancellationToken).ConfigureAwait(false);
    }

    public async ValueTask<ApiResponse4> TryInvoke(ApiRequest3<ApiResponse4> request, Wallet provider, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // All three checks run before any cipher is requested, so an unsupported request never
        // touches the wallet.
        if (request.Payload is not ApiContext3 context || !ApiRequestChecks.IsSupported(request.Request) || !IsSupportedMessageType(context.Encoding))
            return default;

        using var key = await ApiClient.GetCipherAsync(provider, request.Request, metadata, cancellationToken).ConfigureAwait(false);
        if (key.IsEmpty)
            return default;

        // Plain, Sealed, Signed and Compressed messages all go to HandleHashRequest.
        if (context.Encoding == ApiMessageType.Envelope || context.Encoding == ApiMessageType.Encrypted)
            return await HandleEncryptedRequest(request.Request, context, key, cancellationToken).ConfigureAwait(false);
        return await HandleHashRequest(request.Request, context, key, cancellationToken).ConfigureAwait(false);
    }

    protected virtual ValueTask<ApiResponse4> HandleEncryptedRequest(Address request, ApiContext3 context, Disposable<Cipher> key, CancellationToken cancellationToken)
    {
        Span<byte> buffer = stackalloc byte[32];
        // The digest is written into the 32-byte stack buffer, and its flag is set only for
        // Encrypted messages.
        CipherUtils.ComputeDigest(context.Message, context.Encoding == ApiMessageType.Encrypted, buffer, false, out _);
        return new ValueTask<ApiResponse4>(new ApiResponse4(SignData(key, buffer), ApiConstants.Instance));
    }

    protected virtual ValueTask<ApiResponse4> HandleHashRequest(Address request, ApiContext3 context, Disposable<Cipher> key, CancellationToken cancellationToken)
    {
        Span<byte> buffer = stackalloc byte[32];
        // A Signed message must already hold the 32-byte value, so its converted length has to be
        // exactly 32 or validation fails; other encodings are hashed, with the flag set only for
        // Sealed.
        if (context.Encoding == ApiMessageType.Signed)
            Should.BeValid(ValueConverter.Convert(context.Message.Span, buffer, false) == 32, "message");
        else
            HashHelper.ComputeHash(context.Message.Span, context.Encoding == ApiMessageType.Sealed, buffer);
        return new ValueTask<ApiResponse4>(new ApiResponse4(SignData(key, buffer), ApiConstants.Instance));
    }

    private static bool IsSupportedMessageType(ApiMessageType type) => type == ApiMessageType.Plain || type == ApiMessageType.Sealed || type == ApiMessageType.Envelope || type == ApiMessageType.Encrypted || type == ApiMessageType.Signed || type == ApiMessageType.Compressed;

    private static PooledArray<byte> SignData(Disposable<Cipher> key, ReadOnlySpan<byte> data)
    {
        // 65 bytes hold the signature, with its last byte adjusted below; the caller owns the
        // returned array.
        var r = new PooledArray<byte>(65);

        key.Target.Sign(ApiConstants.Instance, data, r.Span);
        key.Dispose();
        // Shifts the last byte written by Sign by 27, so a value of 0 becomes 27 and 1 becomes 28.
        r.Span[64] += 27;
        return r;
    }
}
