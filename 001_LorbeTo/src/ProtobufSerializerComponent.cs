/*
 * Serializer handlers for protobuf payloads, plus key, cipher and status conversions. Writing puts
 * one marker byte before the message bytes: 0 for an EmptyPayload and 1 for any other message.
 * Reading uses that first byte to pick the parser for the rest, so GetTypeMarker and the reader
 * must stay in step. Key requests are passed to KeyCodecBase, and a status is converted through
 * the request's source object.
 */
using System;
using System.Threading;
using Google.Protobuf;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

internal sealed class ProtobufSerializerComponent : IApiHandlerComponent<ISerializer, AccountRequest, ApiHandle>, IApiHandlerComponent<ISerializer, LookupRequest, Cipher>,
    IApiHandlerComponent<ISerializer, ProtoRequest, PooledReadOnlyList<byte>>, IApiHandlerComponent<ISerializer, SerializedRequest2, AddressInfo>,
    IApiHandlerComponent<ISerializer, ContextRequest, ApiHandle>
{
    #region Implementation

    public AddressInfo? TryInvoke(SerializedRequest2 request, ISerializer serializer, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Empty data gives null, so span[0] below is never read out of range.
        if (request.Data.Length == 0)
            return null;

        var span = request.Data.Span;
        // Any nonzero marker, not only 1, is parsed as a DataPayload.
        if (span[0] == 0)
            return EmptyPayload.Parser.ParseFrom(span.Slice(1));
        return DataPayload.Parser.ParseFrom(span.Slice(1));
    }

    public Cipher TryInvoke(LookupRequest request, ISerializer serializer, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        KeyCodecBase.CreateCipher(request.Key);

    public ApiHandle TryInvoke(ContextRequest request, ISerializer serializer, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // A status that did not fail converts through an ApiRequestHolder source, and a failed one
        // through an ErrorRequest source; any other pairing gives the default handle.
        if (!request.Status.IsFailed())
        {
            if (request.Source is ApiRequestHolder holder)
                return ((IResponseConverter)holder).Convert(request.Status);
        }

        if (request.Status.IsFailed())
        {
            if (request.Source is ErrorRequest errorRequest)
                return ((IResponseConverter)errorRequest).Convert(request.Status);
        }

        return default;
    }

    public PooledReadOnlyList<byte> TryInvoke(ProtoRequest request, ISerializer serializer, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // A payload that is not a protobuf message gives an empty default list.
        if (request.Payload is not IMessage message)
            return default;

        var size = message.CalculateSize();
        // The extra byte holds the marker; for example, a 10-byte message needs an 11-byte buffer
        // with the message in bytes 1 to 10.
        var buffer = new PooledArray<byte>(size + 1);
        try
        {
            buffer[0] = GetTypeMarker(request.Payload);
            message.WriteTo(buffer.Span.Slice(1, size));
            return (PooledReadOnlyList<byte>)buffer;
        }
        catch
        {
            // The pooled buffer is disposed only when writing fails; on success it passes to the
            // caller inside the returned list.
            buffer.Dispose();
            throw;
        }
    }

    public ApiHandle TryInvoke(AccountRequest request, ISerializer serializer, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        KeyCodecBase.CreateHandle(request.Key);

    private static byte GetTypeMarker(AddressInfo info)
    {
        if (info is EmptyPayload)
            return 0;
        return 1;
    }

    #endregion
}
