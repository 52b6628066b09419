using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// An exchange timer as its views bind it: the time left and the command that explains it.
/// </summary>
internal sealed class TimerItem : BindableModelBase
{
    private ICompositeCommand? _infoCommand;
    private string? _time;

    public ICompositeCommand? InfoCommand
    {
        get => _infoCommand;
        set
        {
            _infoCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(InfoCommand)));
        }
    }

    public string? Time
    {
        get => _time;
        set
        {
            _time = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Time)));
        }
    }
}
