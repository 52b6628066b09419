using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A staking offer as its views bind it: the action title, icon, rate and symbol, how far it is
/// filled, and whether the action can be taken.
/// </summary>
internal sealed class ActionItemViewModel : BindableModelBase
{
    private LocalizedString _actionTitle;
    private bool _canAction;
    private string? _fillInfo;
    private decimal _fillPercent;
    private IconSource _icon;
    private string? _rate;
    private string? _symbol;

    public LocalizedString ActionTitle
    {
        get => _actionTitle;
        set
        {
            _actionTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActionTitle)));
        }
    }

    public bool CanAction
    {
        get => _canAction;
        set
        {
            _canAction = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CanAction)));
        }
    }

    public string? FillInfo
    {
        get => _fillInfo;
        set
        {
            _fillInfo = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FillInfo)));
        }
    }

    public decimal FillPercent
    {
        get => _fillPercent;
        set
        {
            _fillPercent = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FillPercent)));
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

    public string? Rate
    {
        get => _rate;
        set
        {
            _rate = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Rate)));
        }
    }

    public string? Symbol
    {
        get => _symbol;
        set
        {
            _symbol = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Symbol)));
        }
    }
}
