using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A button action as its views bind it: the title, icon, style and font style, and the command a
/// click runs.
/// </summary>
internal sealed class TitledItem : BindableModelBase
{
    private ICompositeCommand? _command;
    private FontStyleValue _fontStyle;
    private IconSource _icon;
    private StyleValue _style;
    private LocalizedString _title;
    private object? _parameter;

    public ICompositeCommand? Command
    {
        get => _command;
        set
        {
            _command = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Command)));
        }
    }

    public FontStyleValue FontStyle
    {
        get => _fontStyle;
        set
        {
            _fontStyle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FontStyle)));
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

    public StyleValue Style
    {
        get => _style;
        set
        {
            _style = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Style)));
        }
    }

    public LocalizedString Title
    {
        get => _title;
        set
        {
            _title = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title)));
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
