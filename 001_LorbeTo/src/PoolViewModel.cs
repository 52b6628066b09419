using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// A staking pool as its views bind it: the error its tooltip shows.
/// </summary>
internal sealed class PoolViewModel : BindableModelBase
{
    private object? _error;

    public object? Error
    {
        get => _error;
        set
        {
            _error = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Error)));
        }
    }
}
