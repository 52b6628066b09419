using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A text section as its view binds it: the text with its style, alignment, lines and smallest
/// size, whether the view redraws when the text changes, and the command a click runs with its
/// parameter.
/// </summary>
internal sealed class DataContextParameterChx : BindableModelBase
{
    private CommandTarget _text;
    private CountStyle _style;
    private TextAlignmentValue _textAlignment;
    private int _lines;
    private int? _minTextSize;
    private bool _invalidateOnTextChanged;
    private ICompositeCommand? _command;
    private object? _parameter;

    public CommandTarget Text
    {
        get => _text;
        set
        {
            _text = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Text)));
        }
    }

    public CountStyle Style
    {
        get => _style;
        set
        {
            _style = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Style)));
        }
    }

    public TextAlignmentValue TextAlignment
    {
        get => _textAlignment;
        set
        {
            _textAlignment = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TextAlignment)));
        }
    }

    public int Lines
    {
        get => _lines;
        set
        {
            _lines = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Lines)));
        }
    }

    public int? MinTextSize
    {
        get => _minTextSize;
        set
        {
            _minTextSize = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MinTextSize)));
        }
    }

    public bool InvalidateOnTextChanged
    {
        get => _invalidateOnTextChanged;
        set
        {
            _invalidateOnTextChanged = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(InvalidateOnTextChanged)));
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
