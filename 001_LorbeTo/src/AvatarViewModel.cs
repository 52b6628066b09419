using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// An avatar as its view binds it: its icon, its title and the second one shown while the first is
/// empty ("SetAnimatedText(Title, Title2)"), and its description.
/// </summary>
internal sealed class AvatarViewModel : BindableModelBase
{
    private IconSource _icon;
    private LocalizedString _title;
    private LocalizedString _title2;
    private LocalizedString _description;

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
        }
    }

    public LocalizedString Title
    {
        get => _title;
        set
        {
            _title = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title)));
        }
    }

    public LocalizedString Title2
    {
        get => _title2;
        set
        {
            _title2 = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title2)));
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
}
