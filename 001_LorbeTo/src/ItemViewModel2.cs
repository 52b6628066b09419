using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// An item of an overlay as its views bind it: its title, description and icon, and whether it has
/// a description.
/// </summary>
internal sealed class ItemViewModel2 : BindableModelBase
{
    private LocalizedString _title;
    private LocalizedString _description;
    private bool _hasDescription;
    private IconSource _icon;

    public LocalizedString Title
    {
        get => _title;
        set
        {
            _title = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title)));
        }
    }

    public LocalizedString Description
    {
        get => _description;
        set
        {
            _description = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Description)));
        }
    }

    public bool HasDescription
    {
        get => _hasDescription;
        set
        {
            _hasDescription = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasDescription)));
        }
    }

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
        }
    }
}
