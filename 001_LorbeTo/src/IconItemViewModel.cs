using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// An image section as its view binds it: its icon.
/// </summary>
internal sealed class IconItemViewModel : BindableModelBase
{
    private IconSource _icon;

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
