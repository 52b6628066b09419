using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A withdrawal to claim as its views bind it: the amount, icon and waiting time, the claim title
/// and whether it can be claimed.
/// </summary>
internal sealed class ClaimItem : BindableModelBase
{
    private string? _amount;
    private bool _canClaim;
    private LocalizedString _claimTitle;
    private IconSource _icon;
    private string? _waitTime;

    public string? Amount
    {
        get => _amount;
        set
        {
            _amount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Amount)));
        }
    }

    public bool CanClaim
    {
        get => _canClaim;
        set
        {
            _canClaim = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CanClaim)));
        }
    }

    public LocalizedString ClaimTitle
    {
        get => _claimTitle;
        set
        {
            _claimTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ClaimTitle)));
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

    public string? WaitTime
    {
        get => _waitTime;
        set
        {
            _waitTime = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(WaitTime)));
        }
    }
}
