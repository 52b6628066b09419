using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// An avatar as its view binds it: its icon.
/// </summary>
internal sealed class AvatarViewModel : BindableModelBase
{
    private IconSource _icon;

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
