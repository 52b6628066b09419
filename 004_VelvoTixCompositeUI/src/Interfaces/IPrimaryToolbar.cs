/*
 * Toolbar item that reports whether it is the primary toolbar.
 */
namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IPrimaryToolbar : IToolbarItem
    {
        bool IsPrimary { get; }
    }
}
