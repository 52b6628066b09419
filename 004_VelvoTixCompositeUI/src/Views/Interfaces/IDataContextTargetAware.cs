using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Views.Interfaces;

/// <summary>
/// Data context that is told which view it is attached to.
/// </summary>
public interface IDataContextTargetAware
{
    void OnAttached(object view, IReadOnlyMetadataContext? metadata);

    void OnDetached(object view, IReadOnlyMetadataContext? metadata);
}
