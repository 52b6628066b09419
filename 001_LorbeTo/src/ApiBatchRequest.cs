/// <summary>
/// A JSON-RPC batch sent for a wallet (the payload of an ApiRequest3&lt;PooledArray&lt;byte&gt;&gt;,
/// BytesEncodeHandler): its HTTP requests in order; a skipped batch sends none of them and answers
/// each with no response.
/// </summary>
internal sealed class ApiBatchRequest
{
    private readonly IReadOnlyList<Item> _requests;
    private readonly bool _skipped;

    public ApiBatchRequest(IReadOnlyList<Item> requests, bool skipped)
    {
        _requests = requests;
        _skipped = skipped;
    }

    public IReadOnlyList<Item> GetRequests() => _requests;

    public bool IsSkipped() => _skipped;

    internal sealed class Item
    {
        public Item(HttpRequestMessage request)
        {
            Request = request;
        }

        public HttpRequestMessage Request { get; }
    }
}
