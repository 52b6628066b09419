using VelvoTix.Commands.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Section with a refresh command that does not run automatically on attach by default.
/// </summary>
public interface IRefreshableSection : ISection
{
    ICompositeCommand RefreshCommand { get; }

    bool AutoRefreshOnAttach => false;
}
