using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A token migration address as its views bind it: the address, its network icon, whether a claim
/// is available and the command that claims.
/// </summary>
internal sealed class ClaimViewModel : BindableModelBase
{
    private string? _address;
    private ICompositeCommand? _claimCommand;
    private LocalizedString _claimTitle;
    private bool _isClaimAvailable;
    private IconSource _networkIcon;

    public string? Address
    {
        get => _address;
        set
        {
            _address = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address)));
        }
    }

    public ICompositeCommand? ClaimCommand
    {
        get => _claimCommand;
        set
        {
            _claimCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ClaimCommand)));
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

    public bool IsClaimAvailable
    {
        get => _isClaimAvailable;
        set
        {
            _isClaimAvailable = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsClaimAvailable)));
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
