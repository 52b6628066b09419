/*
 * Selectable section that tells whether a given item is selected and raises an event when
 * selection changes.
 */
using System;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface ISelectorSection : ISelectableSection
    {
        event EventHandler? IsSelectedChanged;

        bool IsSelected(object item);
    }
}
