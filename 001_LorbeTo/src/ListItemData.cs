using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// An image reveal as its views bind it: the image, title and subtitle, and the action command.
/// </summary>
internal sealed class ListItemData : BindableModelBase
{
    private ICompositeCommand? _actionCommand;
    private IconSource _image;
    private LocalizedString _subTitle;
    private LocalizedString _title;

    public ICompositeCommand? ActionCommand
    {
        get => _actionCommand;
        set
        {
            _actionCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActionCommand)));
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

    public LocalizedString SubTitle
    {
        get => _subTitle;
        set
        {
            _subTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SubTitle)));
        }
    }

    public LocalizedString Title
    {
        get => _title;
        set
        {
            _title = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title)));
        }
    }
}
