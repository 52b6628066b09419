using VelvoTix.Collections;

/// <summary>
/// An HTTP message of the app's API service, request or response: its id, headers and body.
/// </summary>
internal abstract class HttpMessage : IDisposable
{
    private static long _lastId;
    private DictionarySlim<string, string> _headers;
    private readonly byte[]? _body;

    protected HttpMessage(long id, byte[]? body)
    {
        Id = id == 0 ? Interlocked.Increment(ref _lastId) : id;
        _headers = new DictionarySlim<string, string>(StringComparer.OrdinalIgnoreCase);
        _body = body;
    }

    /// <summary>
    /// A response carries the id of its request, so logs pair them.
    /// </summary>
    public long Id { get; }

    public ref DictionarySlim<string, string> Headers => ref _headers;

    public IReadOnlyDictionary<string, string> ReadOnlyHeaders => _headers;

    public virtual bool HasBody => _body is { Length: > 0 };

    public byte[] Body => _body ?? [];

    /// <summary>
    /// A pooled copy of the body; the caller disposes it.
    /// </summary>
    public PooledArray<byte> Read() => new(Body.AsSpan());

    public PooledArray<byte> ReadAsMemory() => Read();

    public virtual void Dispose()
    {
    }
}
