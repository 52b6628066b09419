/*
 * Runs a batch of API requests over HTTP and returns the combined response body as bytes, through
 * one shared Instance. TryInvoke sends each request of an ApiBatchRequest one after another, and
 * ApiHandlerBase.SendResponse records each reply in the response array. A last call with index -1
 * writes the assembled output, which is copied into a new PooledArray.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;
using System.Threading;
using System.Threading.Tasks;

internal sealed class BytesEncodeHandler : IApiHandlerComponent<Wallet, ApiRequest3<PooledArray<byte>>, ValueTask<PooledArray<byte>>>
{
    public static readonly BytesEncodeHandler Instance = new();

    private BytesEncodeHandler()
    {
    }

    public async ValueTask<PooledArray<byte>> TryInvoke(
        ApiRequest3<PooledArray<byte>> request,
        Wallet wallet,
        IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Any other payload is not handled and gets a completed task with the default array.
        if (request.Payload is not ApiBatchRequest apiHandler)
            return default;

        var httpClient = ApiRequestChecks.GetClient(request.Context);
        var responses = apiHandler.GetRequests();
        var jsonObjects = new ApiHandlerBase.Response[responses.Count];
        var stringWriter = PooledBufferWriterSlim.Get<byte>(true);
        try
        {
            for (var i = 0; i < responses.Count; i++)
            {
                // When the batch is marked skipped, no request is sent and SendResponse receives a
                // default response. Each response is disposed at the end of its pass through the
                // loop.
                using var httpResponse = apiHandler.IsSkipped()
                    ? default
                    : await ApiClient.SendRequestAsync(httpClient, responses[i].Request, metadata, cancellationToken)
                        .ConfigureAwait(false);

                // A false result stops the batch and returns the default array without writing the
                // final output.
                if (!ApiHandlerBase.SendResponse(apiHandler, jsonObjects, i, httpResponse, ref stringWriter))
                    return default;
            }

            var tempWriter = PooledBufferWriterSlim.Get<byte>(true);
            try
            {
                ApiHandlerBase.SendResponse(apiHandler, jsonObjects, -1, default, ApiHandlerBase.ResponseFlags.None, false,
                    out _, ref tempWriter);
                // The bytes are copied out of the pooled writer, which is returned to its pool in
                // the finally block right after.
                return new PooledArray<byte>(tempWriter.WrittenMemory.Span);
            }
            finally
            {
                tempWriter.Dispose();
            }
        }
        finally
        {
            stringWriter.Dispose();
        }
    }
}
