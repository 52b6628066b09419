using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A collectible project as its views bind it: its name and project name, icons and infused value.
/// </summary>
internal sealed class ProjectItemModel2 : BindableModelBase
{
    private IconSource _icon;
    private string? _infusedValue;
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

    public string? InfusedValue
    {
        get => _infusedValue;
        set
        {
            _infusedValue = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(InfusedValue)));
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
