using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// An image of a collectible as its views bind it: the image or model, the count, the network, sale
/// and play icons, and the commands that show the next or previous image and play its video.
/// </summary>
internal sealed class ImageItemModel : BindableModelBase
{
    private string? _count;
    private bool _hasNextImage;
    private bool _hasPreviousImage;
    private IconSource _image;
    private string? _modelUri;
    private IconSource _networkIcon;
    private ICompositeCommand? _nextCommand;
    private IconSource _onSaleIcon;
    private IconSource _playIcon;
    private ICompositeCommand? _playVideoCommand;
    private ICompositeCommand? _previousCommand;

    public string? Count
    {
        get => _count;
        set
        {
            _count = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
        }
    }

    public bool HasNextImage
    {
        get => _hasNextImage;
        set
        {
            _hasNextImage = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasNextImage)));
        }
    }

    public bool HasPreviousImage
    {
        get => _hasPreviousImage;
        set
        {
            _hasPreviousImage = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasPreviousImage)));
        }
    }

    public IconSource Image
    {
        get => _image;
        set
        {
            _image = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Image)));
        }
    }

    public string? ModelUri
    {
        get => _modelUri;
        set
        {
            _modelUri = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ModelUri)));
        }
    }

    public IconSource NetworkIcon
    {
        get => _networkIcon;
        set
        {
            _networkIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NetworkIcon)));
        }
    }

    public ICompositeCommand? NextCommand
    {
        get => _nextCommand;
        set
        {
            _nextCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NextCommand)));
        }
    }

    public IconSource OnSaleIcon
    {
        get => _onSaleIcon;
        set
        {
            _onSaleIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(OnSaleIcon)));
        }
    }

    public IconSource PlayIcon
    {
        get => _playIcon;
        set
        {
            _playIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PlayIcon)));
        }
    }

    public ICompositeCommand? PlayVideoCommand
    {
        get => _playVideoCommand;
        set
        {
            _playVideoCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PlayVideoCommand)));
        }
    }

    public ICompositeCommand? PreviousCommand
    {
        get => _previousCommand;
        set
        {
            _previousCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PreviousCommand)));
        }
    }
}
