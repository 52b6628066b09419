/*
 * Builds and parses standard addresses for supported networks, and reports which address types a
 * network offers. Each TryInvoke first checks through ApiRequestChecks that the network is
 * supported, and the two address-producing overloads also check that the request asks for the
 * standard type. A failed check returns a completed task holding the default list, so the request
 * gets nothing from this handler. Key-based requests also need a secp256k1-capable key, whose
 * public key is turned into an address. Text-based requests are parsed with an encoding detected
 * from the text itself.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class AddressHandler : IApiHandlerComponent<ApiContext>, IHasPriority,
    IApiHandlerComponent<ApiContext, KeyedApiRequest, ValueTask<PooledReadOnlyList<Address>>>,
    IApiHandlerComponent<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>,
    IApiHandlerComponent<ApiContext, NetworkRequest5, ValueTask<PooledReadOnlyList<AddressType>>>
{
    public int Priority => 0;

    public ValueTask<PooledReadOnlyList<Address>> TryInvoke(KeyedApiRequest request, ApiContext input,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!ApiRequestChecks.CanHandle(request, AddressType.Standard) || !ApiRequestChecks.IsSupportedNetwork(request.Network) ||
            !IsSupportedKey(request.Key))
            return default;

        // 65 bytes holds an uncompressed secp256k1 public key. The buffer lives on the stack and
        // cannot escape this call, so the address is built from it before the method returns.
        Span<byte> tempPublicKey = stackalloc byte[65];
        request.Key.WritePublicKey(ManagedType.Secp256k1, tempPublicKey);
        return ApiRequestChecks.AsResult(NetworkAddress2.FromBytes(tempPublicKey, request.Network,
            request.Key.GetAddressInfo(), null));
    }

    public ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext input,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!ApiRequestChecks.CanHandle(request, AddressType.Standard) || !ApiRequestChecks.IsSupportedNetwork(request.Network))
            return default;

        return ApiRequestChecks.AsResult(NetworkAddress2.Parse(request.Text.Span, request.Network,
            ValueConverter.DetectEncoding(request.Text), request.Info, null));
    }

    public ValueTask<PooledReadOnlyList<AddressType>> TryInvoke(NetworkRequest5 request, ApiContext input,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only the standard type is offered, and only for supported networks; any other network
        // gets the default list.
        return ApiRequestChecks.IsSupportedNetwork(request.Network)
            ? new ValueTask<PooledReadOnlyList<AddressType>>(AddressType.Standard)
            : default;
    }

    /// <summary>
    /// Accepts a key in one of three forms: an ApiResult3 whose KeyType is Secp256k1, an
    /// IResponseConverter whose KeyKind is Secp256k1, or any Cipher whatever its kind. Anything
    /// else is rejected.
    /// </summary>
    private static bool IsSupportedKey(ApiKey key)
    {
        if (key is ApiResult3 result && result.KeyType == ManagedType.Secp256k1)
            return true;
        if (key is IResponseConverter converter && converter.KeyKind == KeyValue.Secp256k1)
            return true;
        return key is Cipher;
    }
}
