using System.Collections;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The words of a wallet being imported as their views bind them: the text typed, the words entered
/// and those suggested, and the command that removes the last word.
/// </summary>
internal sealed class WordEntryViewModel : BindableModelBase
{
    private string? _text;
    private IEnumerable? _words;
    private IEnumerable? _suggestionWords;
    private ICompositeCommand? _removeWordCommand;

    public string? Text
    {
        get => _text;
        set
        {
            _text = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Text)));
        }
    }

    public IEnumerable? Words
    {
        get => _words;
        set
        {
            _words = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Words)));
        }
    }

    public IEnumerable? SuggestionWords
    {
        get => _suggestionWords;
        set
        {
            _suggestionWords = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SuggestionWords)));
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
}
