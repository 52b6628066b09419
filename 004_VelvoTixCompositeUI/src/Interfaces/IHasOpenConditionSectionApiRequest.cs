/*
 * Section request that decides asynchronously and cancellably, from the application and metadata,
 * whether it may open.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IHasOpenConditionSectionApiRequest : ISectionApiRequest
    {
        ValueTask<bool> CanOpenAsync(IDordelixApplication application, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken);
    }
}
