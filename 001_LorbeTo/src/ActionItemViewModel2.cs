using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// An icon action as its view binds it: the icon, the style the view takes, the command a click
/// runs and the parameter it is given.
/// </summary>
internal sealed class ActionItemViewModel2 : BindableModelBase
{
    private IconSource _icon;
    private StyleValue _style;
    private ICompositeCommand? _command;
    private object? _parameter;

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
        }
    }

    public StyleValue Style
    {
        get => _style;
        set
        {
            _style = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Style)));
        }
    }

    public ICompositeCommand? Command
    {
        get => _command;
        set
        {
            _command = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Command)));
        }
    }

    public object? Parameter
    {
        get => _parameter;
        set
        {
            _parameter = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Parameter)));
        }
    }
}
