/*
 * Handler that processes any section request for a result type chosen by the caller, returning an
 * Optional result asynchronously, with metadata and cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface ISectionApiRequestHandler
    {
        ValueTask<Optional<TResult>> HandleGeneric<TResult>(ISectionApiRequest request, IDordelixApplication application, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken);
    }
}
