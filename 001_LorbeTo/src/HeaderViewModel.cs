using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A header as its views bind it: the title and description.
/// </summary>
internal sealed class HeaderViewModel : BindableModelBase
{
    private LocalizedString _desc;
    private LocalizedString _title;

    public LocalizedString Desc
    {
        get => _desc;
        set
        {
            _desc = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Desc)));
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
