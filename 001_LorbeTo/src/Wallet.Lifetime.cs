using System;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The end of a wallet that is removed from the app (ObservableApiComponent, on the commit of the
/// removal).
/// </summary>
internal sealed partial class Wallet : IDisposable
{
    /// <summary>
    /// Drops what the wallet keeps in its metadata: the metadata's components, its stored one
    /// among them, whose table went with the wallet's data.
    /// </summary>
    public void Dispose() => _metadata?.Components.Clear();

    /// <summary>Detaches every component of the wallet.</summary>
    public new void ClearComponents(IReadOnlyMetadataContext? metadata) => base.ClearComponents(metadata);
}
