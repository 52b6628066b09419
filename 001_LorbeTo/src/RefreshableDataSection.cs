using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A section whose data is loaded from a service and reloaded by its refresh command (the command's
/// parameter is a T); the command is disposed with the section.
/// </summary>
internal abstract class RefreshableDataSection<T> : SectionViewModelBase, IRefreshableSection
{
    protected RefreshableDataSection()
    {
        RefreshCommand = CompositeCommand.Create<T>(this, (parameter, metadata, cancellationToken) => RefreshAsync(parameter, metadata, cancellationToken).AsTask()).ToCommand();
    }

    public ICompositeCommand RefreshCommand { get; }

    protected abstract ValueTask RefreshAsync(T? parameter, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken);

    protected override void OnDispose(bool disposing)
    {
        base.OnDispose(disposing);
        if (disposing)
            RefreshCommand.Dispose();
    }
}
