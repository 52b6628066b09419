using VelvoTix.Commands.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Section with a load-more command; vertical by default.
/// </summary>
public interface ILoadMoreSupportSection : ISection
{
    ICompositeCommand LoadMoreCommand { get; }

    bool IsVertical => true;
}
