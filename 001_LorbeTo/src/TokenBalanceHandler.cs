/*
 * Reads a request's text as key material. For an OfferRequest, a valid private key yields one
 * PublicKey. Otherwise a detected non-extended format yields one handle per provider type. For a
 * PublicKeyRequest, hex text whose byte count matches a standard's key length yields typed
 * buffers, and a detected extended format adds estimates through AddFeeEstimates. Results go into
 * a pooled list that is disposed if anything throws and otherwise passes to the caller.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

[SuppressMessage("ReSharper", "CheckNamespace")]
[SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
internal sealed class TokenBalanceHandler : IApiHandlerComponent<ApiCallContext>
{
    /// <summary>
    /// Holds one provider type, so at most one handle or estimate is made per detected format.
    /// </summary>
    private static readonly KeyValue[] ProviderTypes = { KeyValue.Default };
    /// <summary>
    /// Tried in this order, so matches are added to the result in this order.
    /// </summary>
    private static readonly ManagedType[] SupportedStandards = { ManagedType.Primary, ManagedType.Secondary, ManagedType.Tertiary };

    public ValueTask<PooledReadOnlyList<Cipher>> TryInvoke(OfferRequest request, ApiCallContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Disposed and rethrown on any exception. On success, ownership of the list passes to the
        // caller through the ValueTask.
        var result = default(PooledItemOrList<Cipher>);
        try
        {
            // A valid private key returns at once with only its public key, and format detection
            // is skipped.
            if (PublicKey.IsValidPrivateKey(request.Text))
            {
                result.Add(new PublicKey(KeyUtils.ParsePrivateKey(request.Text), null));
                return new ValueTask<PooledReadOnlyList<Cipher>>(result);
            }

            var format = KeyFormat.Detect(request.Text);
            // Only non-extended formats produce handles here.
            if (format != null && !format.IsExtended())
            {
                foreach (var type in ProviderTypes)
                {
                    var handle = KeyCodecBase.TryCreateHandle(request.Text, type, format);
                    if (handle != null)
                        result.Add(handle);
                }
            }

            return new ValueTask<PooledReadOnlyList<Cipher>>(result);
        }
        catch
        {
            result.Dispose();
            throw;
        }
    }

    public ValueTask<PooledReadOnlyList<ApiResult3>> TryInvoke(PublicKeyRequest request, ApiCallContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var result = default(PooledItemOrList<ApiResult3>);
        try
        {
            var text = request.Text;
            var clientInfo = ClientInfo.Parse(request.ClientId);
            // Counts the bytes once. Only standards whose key length equals this count try to
            // parse the text.
            var byteCount = ValueConverter.GetHexByteCount(text);
            foreach (var type in SupportedStandards)
            {
                var keyLength = type.GetKeyLength();
                if (byteCount != keyLength)
                    continue;

                // The rented buffer goes back in finally even when parsing throws. ToArray copies
                // the bytes out first, so the result does not point into pooled memory.
                var buffer = BufferPool.Rent(keyLength);
                try
                {
                    Span<byte> bytes = buffer.Span;
                    // A buffer is added only if the text parses as hex and the standard accepts
                    // the bytes.
                    if (ValueConverter.TryParseHex(text.AsSpan(), bytes, false, out _) && type.IsValidKey(bytes))
                        result.Add(new TypedBuffer(bytes.ToArray(), type, clientInfo, null));
                }
                finally
                {
                    buffer.Release();
                }
            }

            // Runs whether or not a hex match was found, so one text can produce both buffers and
            // estimates.
            var format = KeyFormat.Detect(text.AsSpan());
            if (format != null)
                AddFeeEstimates(new ApiHandle(text, null), format, clientInfo, ref result);

            return new ValueTask<PooledReadOnlyList<ApiResult3>>(result);
        }
        catch
        {
            result.Dispose();
            throw;
        }
    }

    /// <summary>
    /// A null format is detected again from the handle. Only extended formats add estimates, one
    /// per provider type that returns one.
    /// </summary>
    private static void AddFeeEstimates(ApiHandle handle, KeyFormat? format, ClientInfo clientInfo, ref PooledItemOrList<ApiResult3> result)
    {
        if (format is null)
            format = KeyFormat.Detect(handle);
        if (format == null || !format.IsExtended())
            return;

        foreach (var type in ProviderTypes)
        {
            var estimate = KeyCodecBase.TryCreateEstimate(handle, type, format, clientInfo);
            if (estimate != null)
                result.Add(estimate);
        }
    }
}
