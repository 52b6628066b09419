using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A source of keys (a device or a keystore) that new addresses of a wallet are derived from; it
/// serves only the networks it accepts.
/// </summary>
internal abstract class ApiResponseSource : IDisposable
{
    /// <summary>Whether keys of this source can make addresses on the network.</summary>
    public abstract bool Accepts(Network2 network, IReadOnlyMetadataContext? metadata);

    /// <summary>Releases the secret the keys come from; a source that holds none has nothing to release.</summary>
    public virtual void Dispose()
    {
    }
}
