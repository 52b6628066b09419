using VelvoTix.Collections;
using VelvoTix.Common;

internal partial class CryptoApiHandler
{
    /// <summary>
    /// A wrapped request (a transaction) under the name the handlers of a wallet override it by
    /// (EthSigningApiHandler signs it through the device's signing kit); this handler signs it with the
    /// wallet's key (HandleWrappedRequest).
    /// </summary>
    protected virtual ValueTask<PooledArray<byte>> __n9f6b27d474aff6bacde3a5cb(Address request, Disposable<Cipher> key, ApiRequestWrapper wrapper, Address? to,
        CancellationToken cancellationToken) =>
        HandleWrappedRequest(request, key, wrapper, to, cancellationToken);
}
