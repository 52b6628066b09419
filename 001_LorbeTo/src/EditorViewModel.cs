using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The address editor of the DApp browser as its views bind it: the address typed, whether it is
/// being edited (the field has the focus), the host shown while it is not, the refresh icon, and the
/// command the field's action and its button run.
/// </summary>
internal sealed class EditorViewModel : BindableModelBase
{
    private string? _editorUrl;
    private bool _isEditing;
    private ICompositeCommand? _actionCommand;
    private string? _host;
    private IconSource _refreshIcon;

    public string? EditorUrl
    {
        get => _editorUrl;
        set
        {
            _editorUrl = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(EditorUrl)));
        }
    }

    public bool IsEditing
    {
        get => _isEditing;
        set
        {
            _isEditing = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsEditing)));
        }
    }

    public ICompositeCommand? ActionCommand
    {
        get => _actionCommand;
        set
        {
            _actionCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActionCommand)));
        }
    }

    public string? Host
    {
        get => _host;
        set
        {
            _host = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Host)));
        }
    }

    public IconSource RefreshIcon
    {
        get => _refreshIcon;
        set
        {
            _refreshIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(RefreshIcon)));
        }
    }
}
