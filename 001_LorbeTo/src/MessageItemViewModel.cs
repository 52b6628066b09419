using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// A message of a wallet as its views bind it: the text, the icon and whether it can be dismissed.
/// </summary>
internal sealed class MessageItemViewModel : BindableModelBase
{
    private CommandTarget _message;
    private IconSource _icon;
    private bool _dismissable;

    public CommandTarget Message
    {
        get => _message;
        set
        {
            _message = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Message)));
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

    public bool Dismissable
    {
        get => _dismissable;
        set
        {
            _dismissable = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Dismissable)));
        }
    }
}
