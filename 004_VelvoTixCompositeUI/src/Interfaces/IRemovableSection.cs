/*
 * Section that exposes a composite command for removing it.
 */
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IRemovableSection : ISection
    {
        ICompositeCommand RemoveCommand { get; }
    }
}
