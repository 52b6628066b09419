using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A description as its view binds it: the text, its style and its number of lines.
/// </summary>
internal sealed class ItemDataContext : BindableModelBase
{
    private LocalizedString _description;
    private int _lines;
    private CountStyle _textStyle;

    public LocalizedString Description
    {
        get => _description;
        set
        {
            _description = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Description)));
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

    public CountStyle TextStyle
    {
        get => _textStyle;
        set
        {
            _textStyle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TextStyle)));
        }
    }
}
