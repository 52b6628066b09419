using VelvoTix.Collections;

/// <summary>
/// The responses of a JSON-RPC batch (BytesEncodeHandler): each response body is kept in its slot,
/// and the slot -1 writes them all as one JSON array, in the order of the batch.
/// </summary>
internal static class ApiHandlerBase
{
    /// <summary>
    /// Keeps the body of the batch's response at index; false when the node refused it (no success
    /// status). No response (a skipped batch) leaves the slot empty. The writer is the scratch buffer.
    /// </summary>
    public static bool SendResponse(ApiBatchRequest batch, Response[] responses, int index, HttpResponseMessage? response, ref PooledBufferWriterSlim<byte> writer)
    {
        if (response == null)
        {
            responses[index] = default;
            return true;
        }

        if (!response.IsSuccessStatusCode)
            return false;

        writer.Clear();
        using (var stream = response.Content.ReadAsStream())
        {
            int read;
            while ((read = stream.Read(writer.GetSpan(4096))) > 0)
                writer.Advance(read);
        }

        responses[index] = new Response(writer.WrittenMemory.ToArray());
        return true;
    }

    /// <summary>
    /// Index -1 writes every kept response as one JSON array (null for an empty slot) and gives the
    /// number of responses; another index keeps that response as the first form does.
    /// </summary>
    public static bool SendResponse(ApiBatchRequest batch, Response[] responses, int index, HttpResponseMessage? response, ResponseFlags flags, bool isError,
        out int count, ref PooledBufferWriterSlim<byte> writer)
    {
        if (index >= 0)
        {
            count = 1;
            return SendResponse(batch, responses, index, response, ref writer);
        }

        writer.Write((byte)'[');
        for (var i = 0; i < responses.Length; i++)
        {
            if (i != 0)
                writer.Write((byte)',');
            writer.Write(responses[i].Data == null ? "null"u8 : responses[i].Data);
        }

        writer.Write((byte)']');
        count = responses.Length;
        return true;
    }

    public readonly struct Response
    {
        public Response(byte[] data)
        {
            Data = data;
        }

        public byte[]? Data { get; }
    }

    [Flags]
    public enum ResponseFlags
    {
        None = 0
    }
}
