/*
 * Section request whose asynchronous handler nests two Optional layers, so the outer result and
 * the inner value can each be absent independently.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IHasOpenHandlerSectionApiRequest<T> : ISectionApiRequest
    {
        ValueTask<Optional<Optional<T>>> HandleAsync(IDordelixApplication application, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken);
    }
}
