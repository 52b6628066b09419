using VelvoTix.Collections.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Toolbar item carrying attached menu items; shown by default.
/// </summary>
public interface IHasToolbarMenu : IToolbarItem
{
    bool IsHidden => false;

    IReadOnlyObservableCollection<IToolbarMenuItem>? AttachedMenuItems { get; set; }
}
