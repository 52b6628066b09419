using VelvoTix.ViewModels;
using VelvoTix.ViewModels.Interfaces;

/// <summary>
/// The media viewer screen (the video_viewer layout): the media it plays and whether it is still
/// loading.
/// </summary>
internal sealed class MediaDataContext : BindableModelBase, IViewModelBase
{
    private bool _isLoading = true;

    public MediaDataContext(string? media)
    {
        Media = media;
    }

    public string? Media { get; }

    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            if (_isLoading == value)
                return;
            _isLoading = value;
            OnPropertyChanged(PropertyChangedArgsCache.IsLoadingArgs);
        }
    }
}
