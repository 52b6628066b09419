using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The parts of a text input section its views bind beyond the value itself
/// ("As(StringInputSection)"): the text before and after the value, the icon at its end and the
/// command of that icon, whether it can be edited, and an action button with its title and command.
/// </summary>
internal class StringInputSection : BindableModelBase
{
    private string? _prefix;
    private string? _suffix;
    private IconSource _endIcon;
    private ICompositeCommand? _endIconCommand;
    private bool _isEnabled = true;
    private bool _isReadOnly;
    private ICompositeCommand? _actionButtonCommand;
    private LocalizedString _actionButtonTitle;
    private bool _isActionButtonAvailable;

    public string? Prefix
    {
        get => _prefix;
        set
        {
            _prefix = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Prefix)));
        }
    }

    public string? Suffix
    {
        get => _suffix;
        set
        {
            _suffix = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Suffix)));
        }
    }

    public IconSource EndIcon
    {
        get => _endIcon;
        set
        {
            _endIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(EndIcon)));
        }
    }

    public ICompositeCommand? EndIconCommand
    {
        get => _endIconCommand;
        set
        {
            _endIconCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(EndIconCommand)));
        }
    }

    public bool IsEnabled
    {
        get => _isEnabled;
        set
        {
            _isEnabled = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsEnabled)));
        }
    }

    public bool IsReadOnly
    {
        get => _isReadOnly;
        set
        {
            _isReadOnly = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsReadOnly)));
        }
    }

    public ICompositeCommand? ActionButtonCommand
    {
        get => _actionButtonCommand;
        set
        {
            _actionButtonCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActionButtonCommand)));
        }
    }

    public LocalizedString ActionButtonTitle
    {
        get => _actionButtonTitle;
        set
        {
            _actionButtonTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActionButtonTitle)));
        }
    }

    public bool IsActionButtonAvailable
    {
        get => _isActionButtonAvailable;
        set
        {
            _isActionButtonAvailable = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsActionButtonAvailable)));
        }
    }
}
