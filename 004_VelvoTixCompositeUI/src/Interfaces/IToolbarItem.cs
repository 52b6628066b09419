/*
 * Section placed on a toolbar, reporting which toolbar type it belongs to.
 */
using VelvoTix.CompositeUI.Enums;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IToolbarItem : ISection
    {
        ToolbarType ToolbarType { get; }
    }
}
