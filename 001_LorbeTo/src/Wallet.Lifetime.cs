using System;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The end of a wallet that is removed from the app (ObservableApiComponent, on the commit of the
/// removal).
/// </summary>
internal sealed partial class Wallet : IDisposable
{
    /// <summary>Drops what the wallet keeps in its metadata.</summary>
    public void Dispose() => _metadata?.Clear();

    /// <summary>Detaches every component of the wallet.</summary>
    public new void ClearComponents(IReadOnlyMetadataContext? metadata) => base.ClearComponents(metadata);
}
