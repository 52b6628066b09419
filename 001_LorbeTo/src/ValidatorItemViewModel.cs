using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A validator of a staking pool as its views bind it: the name, icon and status, the commission
/// and uptime with the uptime's style, and whether it is active.
/// </summary>
internal sealed class ValidatorItemViewModel : BindableModelBase
{
    private string? _commission;
    private IconSource _icon;
    private bool _isActive;
    private string? _name;
    private LocalizedString _status;
    private string? _uptime;
    private IconLoadOptions _uptimeStyle;

    public string? Commission
    {
        get => _commission;
        set
        {
            _commission = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Commission)));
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

    public bool IsActive
    {
        get => _isActive;
        set
        {
            _isActive = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsActive)));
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

    public LocalizedString Status
    {
        get => _status;
        set
        {
            _status = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Status)));
        }
    }

    public string? Uptime
    {
        get => _uptime;
        set
        {
            _uptime = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Uptime)));
        }
    }

    public IconLoadOptions UptimeStyle
    {
        get => _uptimeStyle;
        set
        {
            _uptimeStyle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(UptimeStyle)));
        }
    }
}
