using System.ComponentModel;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.Sections;

/// <summary>
/// The main shell's layout as its view binds it ("Layout.As(MainLayoutSection)"): beside the shell's
/// sections, the top and bottom toolbars, whether the list is being refreshed, and the section shown
/// over the whole screen, if any.
/// </summary>
internal class MainLayoutSection : ShellLayoutSection
{
    private CompositeToolbarSection? _topToolbar;
    private CompositeToolbarSection? _bottomToolbar;
    private bool _isRefreshing;
    private ISection? _fullScreenSection;

    public CompositeToolbarSection? TopToolbar
    {
        get => _topToolbar;
        set
        {
            _topToolbar = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TopToolbar)));
        }
    }

    public CompositeToolbarSection? BottomToolbar
    {
        get => _bottomToolbar;
        set
        {
            _bottomToolbar = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(BottomToolbar)));
        }
    }

    public bool IsRefreshing
    {
        get => _isRefreshing;
        set
        {
            _isRefreshing = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsRefreshing)));
        }
    }

    public ISection? FullScreenSection
    {
        get => _fullScreenSection;
        set
        {
            _fullScreenSection = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FullScreenSection)));
        }
    }
}
