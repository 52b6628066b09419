using VelvoTix.Commands.Interfaces;
using System.Collections;
using System.ComponentModel;
using VelvoTix.Collections.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The verification of a mnemonic as its views bind it: the words placed and those still to place,
/// and the commands that take a placed word back and place one of those still to place.
/// </summary>
internal sealed class WordListViewModel : BindableModelBase
{
    private IEnumerable? _words;
    private IReadOnlyObservableCollection<WordItem>? _availableWords;
    private ICompositeCommand? _removeWordCommand;
    private ICompositeCommand? _selectWordCommand;

    public IEnumerable? Words
    {
        get => _words;
        set
        {
            _words = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Words)));
        }
    }

    public IReadOnlyObservableCollection<WordItem>? AvailableWords
    {
        get => _availableWords;
        set
        {
            _availableWords = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AvailableWords)));
        }
    }

    public ICompositeCommand? RemoveWordCommand
    {
        get => _removeWordCommand;
        set
        {
            _removeWordCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(RemoveWordCommand)));
        }
    }

    public ICompositeCommand? SelectWordCommand
    {
        get => _selectWordCommand;
        set
        {
            _selectWordCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectWordCommand)));
        }
    }
}
