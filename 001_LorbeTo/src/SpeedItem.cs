using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A fee speed as its views bind it: the speed, its fee value and the waiting time.
/// </summary>
internal sealed class SpeedItem : BindableModelBase
{
    private string? _speed;
    private string? _value;
    private string? _waitingTime;

    public string? Speed
    {
        get => _speed;
        set
        {
            _speed = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Speed)));
        }
    }

    public string? Value
    {
        get => _value;
        set
        {
            _value = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
        }
    }

    public string? WaitingTime
    {
        get => _waitingTime;
        set
        {
            _waitingTime = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(WaitingTime)));
        }
    }
}
