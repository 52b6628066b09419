using VelvoTix.Collections;

/// <summary>
/// A signature made by a wallet's key (the answer to ApiRequest3&lt;ApiResponse4&gt;) and the
/// algorithm it was made with. Dispose returns the signature's pooled bytes.
/// </summary>
internal sealed class ApiResponse4 : IDisposable
{
    public ApiResponse4(PooledArray<byte> signature, ApiConstants algorithm)
    {
        Signature = signature;
        Algorithm = algorithm;
    }

    public PooledArray<byte> Signature { get; }

    public ApiConstants Algorithm { get; }

    public void Dispose() => Signature.Dispose();
}
