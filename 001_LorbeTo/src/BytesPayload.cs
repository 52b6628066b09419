/// <summary>
/// Raw bytes for a wallet to sign (a substrate signing payload), the payload of an
/// ApiRequest3&lt;PooledArray&lt;byte&gt;&gt;.
/// </summary>
internal sealed class BytesPayload
{
    public BytesPayload(ReadOnlyMemory<byte> data)
    {
        Data = data;
    }

    public ReadOnlyMemory<byte> Data { get; }
}
