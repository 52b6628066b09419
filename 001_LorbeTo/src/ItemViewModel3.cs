using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A collectible project of a list as its views bind it: its name, icons and total count.
/// </summary>
internal sealed class ItemViewModel3 : BindableModelBase
{
    private IconSource _icon;
    private string? _name;
    private IconSource _networkIcon;
    private string? _totalCount;
    private IconSource _verifiedIcon;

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

    public string? TotalCount
    {
        get => _totalCount;
        set
        {
            _totalCount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalCount)));
        }
    }

    public IconSource VerifiedIcon
    {
        get => _verifiedIcon;
        set
        {
            _verifiedIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(VerifiedIcon)));
        }
    }
}
