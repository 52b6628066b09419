using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A staking position of a pool as its views bind it: the pool's name and status, the amount staked
/// and the last rewards and whether they rose, whether it is active, its icon, the change and error
/// icons, the error the tooltip command shows and the command itself.
/// </summary>
internal sealed class DataItemType : BindableModelBase
{
    private string? _name;
    private LocalizedString _status;
    private string? _stakedAmount;
    private string? _lastRewards;
    private bool _isActive;
    private IconSource _icon;
    private IconSource _changeIcon;
    private IconSource _errorIcon;
    private object? _error;
    private ICompositeCommand? _showTooltipCommand;
    private bool? _isPositiveReward;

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

    public string? StakedAmount
    {
        get => _stakedAmount;
        set
        {
            _stakedAmount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(StakedAmount)));
        }
    }

    public string? LastRewards
    {
        get => _lastRewards;
        set
        {
            _lastRewards = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(LastRewards)));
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

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
        }
    }

    public IconSource ChangeIcon
    {
        get => _changeIcon;
        set
        {
            _changeIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ChangeIcon)));
        }
    }

    public IconSource ErrorIcon
    {
        get => _errorIcon;
        set
        {
            _errorIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ErrorIcon)));
        }
    }

    public object? Error
    {
        get => _error;
        set
        {
            _error = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Error)));
        }
    }

    public ICompositeCommand? ShowTooltipCommand
    {
        get => _showTooltipCommand;
        set
        {
            _showTooltipCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ShowTooltipCommand)));
        }
    }

    public bool? IsPositiveReward
    {
        get => _isPositiveReward;
        set
        {
            _isPositiveReward = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsPositiveReward)));
        }
    }
}
