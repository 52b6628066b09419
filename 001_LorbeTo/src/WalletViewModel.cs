using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A wallet of a token migration as its views bind it: its name, icon, balance and status icon.
/// </summary>
internal sealed class WalletViewModel : BindableModelBase
{
    private string? _balance;
    private IconSource _icon;
    private string? _name;
    private IconSource _statusIcon;

    public string? Balance
    {
        get => _balance;
        set
        {
            _balance = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Balance)));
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

    public IconSource StatusIcon
    {
        get => _statusIcon;
        set
        {
            _statusIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(StatusIcon)));
        }
    }
}
