using VelvoTix.Collections.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Section that lays out the shell's sections; the shell exposes the first visible one as Layout.
/// </summary>
public interface IShellLayoutSection : ISection, IShellAware, IHasSectionPriority
{
    IReadOnlyObservableCollection<object>? Sections { get; }
}
