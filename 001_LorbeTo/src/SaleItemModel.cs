using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A collectible asset as its views bind it: its name, count and icons.
/// </summary>
internal sealed class SaleItemModel : BindableModelBase
{
    private string? _count;
    private IconSource _icon;
    private string? _name;
    private IconSource _networkIcon;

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
}
