using System.Collections;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A stack of sections as its view binds it: the items, their orientation and alignment, the border
/// and corner radius, whether layout changes are animated, and the command a click runs with its
/// parameter.
/// </summary>
internal sealed class DataContextParameterBud : BindableModelBase
{
    private IEnumerable? _items;
    private bool _isVertical;
    private TextAlignmentValue _alignment;
    private bool _animateLayoutChanges;
    private int? _borderColor;
    private int _cornerRadius;
    private ICompositeCommand? _command;
    private object? _parameter;

    public IEnumerable? Items
    {
        get => _items;
        set
        {
            _items = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Items)));
        }
    }

    public bool IsVertical
    {
        get => _isVertical;
        set
        {
            _isVertical = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsVertical)));
        }
    }

    public TextAlignmentValue Alignment
    {
        get => _alignment;
        set
        {
            _alignment = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Alignment)));
        }
    }

    public bool AnimateLayoutChanges
    {
        get => _animateLayoutChanges;
        set
        {
            _animateLayoutChanges = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AnimateLayoutChanges)));
        }
    }

    public int? BorderColor
    {
        get => _borderColor;
        set
        {
            _borderColor = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(BorderColor)));
        }
    }

    public int CornerRadius
    {
        get => _cornerRadius;
        set
        {
            _cornerRadius = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CornerRadius)));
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
