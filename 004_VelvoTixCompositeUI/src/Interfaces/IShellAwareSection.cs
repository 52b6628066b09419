/*
 * A section that stores the shell it is attached to; IsAttached is true whenever that shell is
 * non-null.
 */
using VelvoTix.Common.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface IShellAwareSection : ISection, IWrapper<object>, IShellAware
{
    IShell? Shell { get; set; }

    IShell? IShellAware.Shell => Shell;

    bool IsAttached => Shell is not null;
}
