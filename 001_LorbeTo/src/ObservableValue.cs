using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// One value that can be bound to: it tells PropertyChanged when Value changes.
/// </summary>
internal sealed class ObservableValue<T> : NotifyPropertyChangedBase
{
    private static readonly PropertyChangedEventArgs ValueArgs = new(nameof(Value));

    private T _value;

    public ObservableValue(T value = default!)
    {
        _value = value;
    }

    public T Value
    {
        get => _value;
        set
        {
            if (EqualityComparer<T>.Default.Equals(_value, value))
                return;
            _value = value;
            OnPropertyChanged(ValueArgs);
        }
    }
}
