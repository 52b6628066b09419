using System.ComponentModel;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A section with no content of its own: the splash section that AppConfigurationExtensions hands
/// to the composite UI, and the placeholder and progress sections that a shell shows and hides.
/// Hidden until a visibility is set; each change is raised so the shell follows it.
/// </summary>
internal sealed class SectionModel : NotifyPropertyChangedBase, IHasVisibility
{
    private static readonly PropertyChangedEventArgs VisibilityArgs = new(nameof(Visibility));

    private SectionVisibility _visibility = SectionVisibility.Hidden;

    public SectionVisibility Visibility
    {
        get => _visibility;
        set
        {
            if (Equals(value, _visibility))
                return;
            _visibility = value;
            OnPropertyChanged(VisibilityArgs);
        }
    }
}
