/*
 * Section that exposes a composite command for closing it.
 */
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface ICloseableSection : ISection
    {
        ICompositeCommand CloseCommand { get; }
    }
}
