using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A row of a wallet's swap activity as its views bind it: the date, source and rate texts, the
/// status, and the command that selects it.
/// </summary>
internal sealed class ListModel : BindableModelBase
{
    private string? _dateDisplay;
    private string? _dot;
    private string? _source;
    private LocalizedString _rateTitle;
    private StatusKind _status;
    private ICompositeCommand? _selectCommand;

    public string? DateDisplay
    {
        get => _dateDisplay;
        set
        {
            _dateDisplay = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateDisplay)));
        }
    }

    public string? Dot
    {
        get => _dot;
        set
        {
            _dot = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Dot)));
        }
    }

    public string? Source
    {
        get => _source;
        set
        {
            _source = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Source)));
        }
    }

    public LocalizedString RateTitle
    {
        get => _rateTitle;
        set
        {
            _rateTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(RateTitle)));
        }
    }

    public StatusKind Status
    {
        get => _status;
        set
        {
            _status = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Status)));
        }
    }

    public ICompositeCommand? SelectCommand
    {
        get => _selectCommand;
        set
        {
            _selectCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectCommand)));
        }
    }
}
