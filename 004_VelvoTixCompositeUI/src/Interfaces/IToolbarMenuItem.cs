namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Toolbar entry shown in the menu of a toolbar holder instead of as a plain entry.
/// </summary>
public interface IToolbarMenuItem : IToolbarItem
{
}
