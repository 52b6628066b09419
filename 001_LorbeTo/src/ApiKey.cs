using System;

/// <summary>
/// A key object (a private key, a public key): it tells where its key comes from, can be copied
/// and releases its secret on Dispose.
/// </summary>
internal interface ApiKey : IKeyOwner, IDisposable
{
    ApiKey Clone();
}
