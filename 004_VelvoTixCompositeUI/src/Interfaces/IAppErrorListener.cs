/*
 * Callback contract told when an application error item is added or removed, with metadata for
 * each change.
 */
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IAppErrorListener
    {
        void OnAdded(IAppErrorInfo item, IReadOnlyMetadataContext metadata);

        void OnRemoved(IAppErrorInfo item, IReadOnlyMetadataContext metadata);
    }
}
