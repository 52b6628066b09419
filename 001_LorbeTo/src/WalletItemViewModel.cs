using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// An address of a wallet being managed as its views bind it: its name, icon and balance, whether
/// it loads, has errors and can be removed, and the command that shows its errors.
/// </summary>
internal sealed class WalletItemViewModel : BindableModelBase
{
    private string? _name;
    private IconSource _icon;
    private string? _balance;
    private bool _isLoading;
    private bool _hasErrors;
    private bool _canRemove;
    private ICompositeCommand? _errorTooltipCommand;

    public string? Name
    {
        get => _name;
        set
        {
            _name = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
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

    public string? Balance
    {
        get => _balance;
        set
        {
            _balance = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Balance)));
        }
    }

    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            _isLoading = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsLoading)));
        }
    }

    public bool HasErrors
    {
        get => _hasErrors;
        set
        {
            _hasErrors = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasErrors)));
        }
    }

    public bool CanRemove
    {
        get => _canRemove;
        set
        {
            _canRemove = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CanRemove)));
        }
    }

    public ICompositeCommand? ErrorTooltipCommand
    {
        get => _errorTooltipCommand;
        set
        {
            _errorTooltipCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ErrorTooltipCommand)));
        }
    }
}
