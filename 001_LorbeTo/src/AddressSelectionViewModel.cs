using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// The choice of an address of a private key import as its views bind it: the address selected.
/// </summary>
internal sealed class AddressSelectionViewModel : BindableModelBase
{
    private ItemViewModel4? _selectedAddress;

    public ItemViewModel4? SelectedAddress
    {
        get => _selectedAddress;
        set
        {
            _selectedAddress = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectedAddress)));
        }
    }
}
