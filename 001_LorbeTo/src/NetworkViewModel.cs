using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A beam asset as its views bind it: its name, icons, probability and quantity.
/// </summary>
internal sealed class NetworkViewModel : BindableModelBase
{
    private IconSource _icon;
    private string? _name;
    private IconSource _networkIcon;
    private string? _probability;
    private string? _quantity;
    private ProbabilityLevel _probabilityLevel;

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

    public IconSource NetworkIcon
    {
        get => _networkIcon;
        set
        {
            _networkIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NetworkIcon)));
        }
    }

    public string? Probability
    {
        get => _probability;
        set
        {
            _probability = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Probability)));
        }
    }

    public string? Quantity
    {
        get => _quantity;
        set
        {
            _quantity = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Quantity)));
        }
    }

    public ProbabilityLevel ProbabilityLevel
    {
        get => _probabilityLevel;
        set
        {
            _probabilityLevel = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ProbabilityLevel)));
        }
    }
}
