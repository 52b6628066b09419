using LorbeTo.Localization;
using System.Collections;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The start of a wallet as its views bind it: the intro pages, the create and import titles and
/// their commands.
/// </summary>
internal sealed class ImportWalletViewModel : BindableModelBase
{
    private IEnumerable? _introPages;
    private LocalizedString _createTitle;
    private ICompositeCommand? _createWalletCommand;
    private LocalizedString _importTitle;
    private ICompositeCommand? _importWalletCommand;

    public IEnumerable? IntroPages
    {
        get => _introPages;
        set
        {
            _introPages = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IntroPages)));
        }
    }

    public LocalizedString CreateTitle
    {
        get => _createTitle;
        set
        {
            _createTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CreateTitle)));
        }
    }

    public ICompositeCommand? CreateWalletCommand
    {
        get => _createWalletCommand;
        set
        {
            _createWalletCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CreateWalletCommand)));
        }
    }

    public LocalizedString ImportTitle
    {
        get => _importTitle;
        set
        {
            _importTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ImportTitle)));
        }
    }

    public ICompositeCommand? ImportWalletCommand
    {
        get => _importWalletCommand;
        set
        {
            _importWalletCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ImportWalletCommand)));
        }
    }
}
