using System.ComponentModel;

namespace VelvoTix.ViewModels;

/// <summary>
/// Raises PropertyChanged for its subclasses.
/// </summary>
public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    protected void OnPropertyChanged(PropertyChangedEventArgs args) => PropertyChanged?.Invoke(this, args);

    protected void ClearPropertyChangedSubscribers() => PropertyChanged = null;
}
