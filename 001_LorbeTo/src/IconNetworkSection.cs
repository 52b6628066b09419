using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// An item shown with its own icon and the icon of its network, as its view binds it.
/// </summary>
internal sealed class IconNetworkSection : BindableModelBase
{
    private IconSource _icon;
    private IconSource _networkIcon;

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
        }
    }

    public IconSource NetworkIcon
    {
        get => _networkIcon;
        set
        {
            _networkIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NetworkIcon)));
        }
    }
}
