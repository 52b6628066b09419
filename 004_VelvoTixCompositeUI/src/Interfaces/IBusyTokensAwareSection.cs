/*
 * Invisible root section that exposes the current busy tokens as a read-only observable
 * collection.
 */
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IBusyTokensAwareSection : IRootSection, IInvisibleSection
    {
        IReadOnlyObservableCollection<IBusyToken> BusyTokens { get; }
    }
}
