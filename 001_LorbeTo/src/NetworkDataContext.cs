using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// The wallet connection mediator as its views bind it: the number of notifications.
/// </summary>
internal sealed class NetworkDataContext : BindableModelBase
{
    private string? _notificationCount;

    public string? NotificationCount
    {
        get => _notificationCount;
        set
        {
            _notificationCount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NotificationCount)));
        }
    }
}
