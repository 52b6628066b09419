/*
 * Section that exposes a composite command for reloading it.
 */
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IReloadableSection : ISection
    {
        ICompositeCommand ReloadCommand { get; }
    }
}
