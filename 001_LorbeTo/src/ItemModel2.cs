using LorbeTo.Localization;
using System.Collections;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The header of a collectible project as its views bind it: the name, image, background and chain,
/// the floor and owned texts with their titles, the owner's name and verification, the links, and
/// the commands that open the collection's and the owner's verification for the project.
/// </summary>
internal sealed class ItemModel2 : BindableModelBase
{
    private IconSource _background;
    private string? _chain;
    private LocalizedString _chainTitle;
    private string? _floor;
    private LocalizedString _floorTitle;
    private bool _hasOwnerInfo;
    private IconSource _image;
    private IEnumerable? _links;
    private string? _name;
    private ICompositeCommand? _openCollectionVerificationCommand;
    private ICompositeCommand? _openOwnerVerificationCommand;
    private string? _owned;
    private LocalizedString _ownedTitle;
    private string? _userName;
    private IconSource _verifiedCollectionIcon;
    private IconSource _verifiedOwnerIcon;
    private object? _project;

    public IconSource Background
    {
        get => _background;
        set
        {
            _background = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Background)));
        }
    }

    public string? Chain
    {
        get => _chain;
        set
        {
            _chain = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Chain)));
        }
    }

    public LocalizedString ChainTitle
    {
        get => _chainTitle;
        set
        {
            _chainTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ChainTitle)));
        }
    }

    public string? Floor
    {
        get => _floor;
        set
        {
            _floor = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Floor)));
        }
    }

    public LocalizedString FloorTitle
    {
        get => _floorTitle;
        set
        {
            _floorTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FloorTitle)));
        }
    }

    public bool HasOwnerInfo
    {
        get => _hasOwnerInfo;
        set
        {
            _hasOwnerInfo = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasOwnerInfo)));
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

    public IEnumerable? Links
    {
        get => _links;
        set
        {
            _links = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Links)));
        }
    }

    public string? Name
    {
        get => _name;
        set
        {
            _name = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
        }
    }

    public ICompositeCommand? OpenCollectionVerificationCommand
    {
        get => _openCollectionVerificationCommand;
        set
        {
            _openCollectionVerificationCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(OpenCollectionVerificationCommand)));
        }
    }

    public ICompositeCommand? OpenOwnerVerificationCommand
    {
        get => _openOwnerVerificationCommand;
        set
        {
            _openOwnerVerificationCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(OpenOwnerVerificationCommand)));
        }
    }

    public string? Owned
    {
        get => _owned;
        set
        {
            _owned = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Owned)));
        }
    }

    public LocalizedString OwnedTitle
    {
        get => _ownedTitle;
        set
        {
            _ownedTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(OwnedTitle)));
        }
    }

    public string? UserName
    {
        get => _userName;
        set
        {
            _userName = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(UserName)));
        }
    }

    public IconSource VerifiedCollectionIcon
    {
        get => _verifiedCollectionIcon;
        set
        {
            _verifiedCollectionIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(VerifiedCollectionIcon)));
        }
    }

    public IconSource VerifiedOwnerIcon
    {
        get => _verifiedOwnerIcon;
        set
        {
            _verifiedOwnerIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(VerifiedOwnerIcon)));
        }
    }

    public object? Project
    {
        get => _project;
        set
        {
            _project = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Project)));
        }
    }
}
