/*
 * Typed section request that opens asynchronously against the application and returns an Optional
 * result, so "no value" can be told apart from a default value.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface ISectionApiRequest<TResult> : ISectionApiRequest
    {
        ValueTask<Optional<TResult>> OpenAsync(IDordelixApplication application, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken);
    }
}
