using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// An item of an address derivation list as its view binds it: its icon, title and derivation path.
/// </summary>
internal sealed class ItemContext : BindableModelBase
{
    private IconSource _icon;
    private LocalizedString _title;
    private string? _path;

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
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

    public string? Path
    {
        get => _path;
        set
        {
            _path = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Path)));
        }
    }
}
