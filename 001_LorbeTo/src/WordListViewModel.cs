using System.Collections;
using System.ComponentModel;
using VelvoTix.Collections.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The verification of a mnemonic as its views bind it: the words placed and those still to place.
/// </summary>
internal sealed class WordListViewModel : BindableModelBase
{
    private IEnumerable? _words;
    private IReadOnlyObservableCollection<WordItem>? _availableWords;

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
}
