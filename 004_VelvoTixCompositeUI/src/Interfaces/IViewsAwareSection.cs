/*
 * Invisible root section that exposes the current views as a read-only observable collection.
 */
using VelvoTix.Collections.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IViewsAwareSection : IRootSection, IInvisibleSection
    {
        IReadOnlyObservableCollection<IView> Views { get; }
    }
}
