using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// A switch as its view binds it: whether it is on.
/// </summary>
internal sealed class CheckableViewModel : BindableModelBase
{
    private bool _value;

    public bool Value
    {
        get => _value;
        set
        {
            _value = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
        }
    }
}
