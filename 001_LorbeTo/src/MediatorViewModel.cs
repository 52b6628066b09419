using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// The DApp browser section as its view binds it: the browser view hands it the mediator between
/// the page and the wallet ("Web3Mediator() Mediator, OneWayToSource").
/// </summary>
internal sealed class MediatorViewModel : BindableModelBase
{
    private Web3ViewModel? _mediator;

    public Web3ViewModel? Mediator
    {
        get => _mediator;
        set
        {
            _mediator = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Mediator)));
        }
    }
}
