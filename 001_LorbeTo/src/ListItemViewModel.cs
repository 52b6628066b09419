using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A row of a wallet's activity list for an asset transfer as its views bind it: the address with
/// its name and title, the type, date and source texts, the images and the count of the assets with
/// its style, whether it has actions and is expanded, and its commands.
/// </summary>
internal sealed class ListItemViewModel : BindableModelBase
{
    private string? _address;
    private string? _addressName;
    private LocalizedString _addressTitle;
    private string? _assetsCount;
    private CountStyle _assetsCountStyle;
    private string? _assetsTitle;
    private string? _dateDisplay;
    private string? _dot;
    private string? _source;
    private LocalizedString _type;
    private bool _hasActions;
    private bool _isExpanded;
    private IconSource _icon;
    private IconSource? _img1;
    private IconSource? _img2;
    private IconSource? _img3;
    private ICompositeCommand? _openAssetCommand;
    private ICompositeCommand? _selectCommand;

    public string? Address
    {
        get => _address;
        set
        {
            _address = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address)));
        }
    }

    public string? AddressName
    {
        get => _addressName;
        set
        {
            _addressName = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AddressName)));
        }
    }

    public LocalizedString AddressTitle
    {
        get => _addressTitle;
        set
        {
            _addressTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AddressTitle)));
        }
    }

    public string? AssetsCount
    {
        get => _assetsCount;
        set
        {
            _assetsCount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AssetsCount)));
        }
    }

    public CountStyle AssetsCountStyle
    {
        get => _assetsCountStyle;
        set
        {
            _assetsCountStyle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AssetsCountStyle)));
        }
    }

    public string? AssetsTitle
    {
        get => _assetsTitle;
        set
        {
            _assetsTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AssetsTitle)));
        }
    }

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

    public LocalizedString Type
    {
        get => _type;
        set
        {
            _type = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Type)));
        }
    }

    public bool HasActions
    {
        get => _hasActions;
        set
        {
            _hasActions = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasActions)));
        }
    }

    public bool IsExpanded
    {
        get => _isExpanded;
        set
        {
            _isExpanded = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsExpanded)));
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

    public IconSource? Img1
    {
        get => _img1;
        set
        {
            _img1 = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Img1)));
        }
    }

    public IconSource? Img2
    {
        get => _img2;
        set
        {
            _img2 = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Img2)));
        }
    }

    public IconSource? Img3
    {
        get => _img3;
        set
        {
            _img3 = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Img3)));
        }
    }

    public ICompositeCommand? OpenAssetCommand
    {
        get => _openAssetCommand;
        set
        {
            _openAssetCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(OpenAssetCommand)));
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
