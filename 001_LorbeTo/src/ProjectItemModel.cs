using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A collectible found by a search as its views bind it: its name and project name, and its icons.
/// </summary>
internal sealed class ProjectItemModel : BindableModelBase
{
    private IconSource _icon;
    private string? _name;
    private IconSource _networkIcon;
    private string? _projectName;

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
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

    public IconSource NetworkIcon
    {
        get => _networkIcon;
        set
        {
            _networkIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NetworkIcon)));
        }
    }

    public string? ProjectName
    {
        get => _projectName;
        set
        {
            _projectName = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ProjectName)));
        }
    }
}
