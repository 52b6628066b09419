using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// An address of an import as its views bind it: its title, subtitle and icon.
/// </summary>
internal sealed partial class ItemViewModel4 : BindableModelBase
{
    private LocalizedString _title;
    private string? _subtitle;
    private IconSource _icon;

    public LocalizedString Title
    {
        get => _title;
        set
        {
            _title = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title)));
        }
    }

    public string? Subtitle
    {
        get => _subtitle;
        set
        {
            _subtitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Subtitle)));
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
}
