using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// A contact of a wallet as its views bind it: its name, address and icon.
/// </summary>
internal sealed class AccountViewModel : BindableModelBase
{
    private string? _name;
    private string? _address;
    private IconSource _icon;

    public string? Name
    {
        get => _name;
        set
        {
            _name = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
        }
    }

    public string? Address
    {
        get => _address;
        set
        {
            _address = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address)));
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
}
