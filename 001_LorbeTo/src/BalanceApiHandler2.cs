/*
 * Decodes a balance request's key against a 32-byte hash of its data, once the key passes
 * validation.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class BalanceApiHandler2 : IApiHandlerComponent<ApiContext, BalanceRequest, ValueTask<ApiResult3>>
{
    public ValueTask<ApiResult3> TryInvoke(BalanceRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!HashHelper.IsValid(request.Key.Span))
            return default;

        // The hash lives on the stack and is passed straight to Decode.
        Span<byte> hash = stackalloc byte[32];
        HashHelper.ComputeHash(request.Data.Span, true, hash);
        return new ValueTask<ApiResult3>(KeyCodecBase.Decode(request.Key.Span, hash));
    }
}
