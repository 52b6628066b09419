using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A collectible on sale as its views bind it: its name, count and icons.
/// </summary>
internal sealed class SaleItemModel2 : BindableModelBase
{
    private string? _count;
    private IconSource _icon;
    private string? _name;
    private IconSource _networkIcon;
    private IconSource _onSaleIcon;
    private IconSource _playVideoIcon;

    public string? Count
    {
        get => _count;
        set
        {
            _count = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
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

    public string? Name
    {
        get => _name;
        set
        {
            _name = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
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

    public IconSource OnSaleIcon
    {
        get => _onSaleIcon;
        set
        {
            _onSaleIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(OnSaleIcon)));
        }
    }

    public IconSource PlayVideoIcon
    {
        get => _playVideoIcon;
        set
        {
            _playVideoIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PlayVideoIcon)));
        }
    }
}
