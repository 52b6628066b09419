using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// A wallet agreement as its section binds it: the agreement and the value its info text is made
/// with ("@$this.SetInfoText(Agreement, Value)").
/// </summary>
internal sealed class AgreementDataContext : BindableModelBase
{
    private int _agreement;
    private object? _value;

    public int Agreement
    {
        get => _agreement;
        set
        {
            _agreement = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Agreement)));
        }
    }

    public object? Value
    {
        get => _value;
        set
        {
            _value = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
        }
    }
}
