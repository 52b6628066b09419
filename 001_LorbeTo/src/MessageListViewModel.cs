using System.ComponentModel;
using VelvoTix.Collections.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The messages of a wallet as their views bind them: the messages, the one selected and whether
/// there is only one.
/// </summary>
internal sealed class MessageListViewModel : BindableModelBase
{
    private IReadOnlyObservableCollection<MessageItemViewModel>? _messages;
    private int _selectedIndex;
    private bool _isSingleMessage;

    public IReadOnlyObservableCollection<MessageItemViewModel>? Messages
    {
        get => _messages;
        set
        {
            _messages = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Messages)));
        }
    }

    public int SelectedIndex
    {
        get => _selectedIndex;
        set
        {
            _selectedIndex = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectedIndex)));
        }
    }

    public bool IsSingleMessage
    {
        get => _isSingleMessage;
        set
        {
            _isSingleMessage = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsSingleMessage)));
        }
    }
}
