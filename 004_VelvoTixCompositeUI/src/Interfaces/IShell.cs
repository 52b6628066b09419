/*
 * Shell contract that exposes a layout section and property change notification; as IShellAware it
 * reports itself as its own shell.
 */
using System.ComponentModel;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface IShell : INotifyPropertyChanged, ISectionShell
{
    IShellLayoutSection Layout { get; }

    IShell IShellAware.Shell => this;
}
