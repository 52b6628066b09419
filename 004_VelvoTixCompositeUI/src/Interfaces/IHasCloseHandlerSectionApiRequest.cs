/*
 * Section request whose asynchronous, cancellable handler receives the application, the shell and
 * the current optional result, and returns an optional result of the same type.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IHasCloseHandlerSectionApiRequest<T> : ISectionApiRequest
    {
        ValueTask<Optional<T>> HandleAsync(IDordelixApplication application, IShell shell, Optional<T> result, IReadOnlyMetadataContext metadata,
            CancellationToken cancellationToken);
    }
}
