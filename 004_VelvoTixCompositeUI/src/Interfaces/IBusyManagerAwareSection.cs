/*
 * Section that can be attached to and detached from a busy manager, with metadata passed on each
 * call.
 */
using VelvoTix.Busy.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IBusyManagerAwareSection : ISection
    {
        void Attach(IBusyManager busyManager, IReadOnlyMetadataContext metadata);

        void Detach(IBusyManager busyManager, IReadOnlyMetadataContext metadata);
    }
}
