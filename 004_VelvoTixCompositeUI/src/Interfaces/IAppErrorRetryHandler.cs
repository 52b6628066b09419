/*
 * Handler that exposes a source object and can retry an error asynchronously and cancellably,
 * answering with a nullable bool.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IAppErrorRetryHandler
    {
        object Source { get; }

        ValueTask<bool?> RetryAsync(IAppErrorInfo errorInfo, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken);
    }
}
