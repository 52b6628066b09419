/*
 * Invisible root section that exposes application errors as a read-only observable collection.
 */
using VelvoTix.Collections.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IAppErrorsAwareSection : IRootSection, IInvisibleSection
    {
        IReadOnlyObservableCollection<IAppErrorInfo> Errors { get; }
    }
}
