/*
 * Section that exposes a composite command for selecting it.
 */
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface ISelectableSection : ISection
    {
        ICompositeCommand SelectCommand { get; }
    }
}
