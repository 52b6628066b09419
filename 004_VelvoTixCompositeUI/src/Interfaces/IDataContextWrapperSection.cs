/*
 * Makes a section a data-context wrapper whose data context is its Target.
 */
using VelvoTix.Views.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface IDataContextWrapperSection : IDataContextWrapper, ISection
{
    object? IDataContextWrapper.DataContext => Target;
}
