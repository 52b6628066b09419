using System.Collections;
using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// A sort and filter list as its view binds it: the filters that are active.
/// </summary>
internal sealed class FilterListViewModel : BindableModelBase
{
    private IEnumerable? _activeFilters;

    public IEnumerable? ActiveFilters
    {
        get => _activeFilters;
        set
        {
            _activeFilters = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActiveFilters)));
        }
    }
}
