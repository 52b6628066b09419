/*
 * Wraps a non-null target as a section with its own visibility, which reads as Visible until set
 * and raises a change notification when the assigned value differs from the current one.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.ViewModels;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class VisibilitySectionWrapper : NotifyPropertyChangedBase, IHasVisibility, IDataContextWrapperSection
{
    private SectionVisibility? _visibility;

    public VisibilitySectionWrapper(object? target)
    {
        Should.NotBeNull(target, nameof(target));
        Target = target;
    }

    public SectionVisibility Visibility
    {
        // A null field, whether unset or assigned, reads as Visible.
        get => _visibility ?? SectionVisibility.Visible;
        [param: AllowNull] set
        {
            // Compares against the effective value, so assigning Visible while unset raises
            // nothing.
            if (Equals(value, Visibility))
                return;
            _visibility = value;
            OnPropertyChanged(CompositeUIExtensions.VisibilityArgs);
        }
    }

    public object? Target { get; }
}
