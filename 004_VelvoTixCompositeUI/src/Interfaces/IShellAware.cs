/*
 * Exposes the shell an object belongs to, which may be null.
 */
namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IShellAware
    {
        IShell? Shell { get; }
    }
}
