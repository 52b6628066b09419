using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// The wallet connection mediator as its views bind it: its icon and name, the networks it serves,
/// and the number of notifications.
/// </summary>
internal sealed class NetworkDataContext : BindableModelBase
{
    private string? _notificationCount;
    private IconSource _icon;
    private string? _name;
    private string? _networks;

    public string? NotificationCount
    {
        get => _notificationCount;
        set
        {
            _notificationCount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NotificationCount)));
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

    public string? Networks
    {
        get => _networks;
        set
        {
            _networks = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Networks)));
        }
    }
}
