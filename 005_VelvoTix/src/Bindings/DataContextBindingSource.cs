using System.ComponentModel;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// The data context of one binding target as a binding source: DataContext is the target's data
/// context as T (default when it is no T), and PropertyChanged is raised for it each time the
/// target's data context changes. The target is held weakly. Unbound stands for "the target's data
/// context" before a target is known.
/// </summary>
internal sealed class DataContextBindingSource<T> : IDataContextBindingExtension<T>, INotifyPropertyChanged, IEventListener, ITargetBoundSource, IDisposable
{
    public static readonly DataContextBindingSource<T> Unbound = new(null);

    private readonly WeakReference<object>? _target;
    private ActionToken _token;

    private DataContextBindingSource(object? target)
    {
        if (target == null)
            return;
        _target = new WeakReference<object>(target);
        _token = Bind.ObserveDataContext(target, this);
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public T DataContext =>
        _target != null && _target.TryGetTarget(out var target) && Bind.GetDataContext(target) is T value ? value : default!;

    public object BindTo(object target) => new DataContextBindingSource<T>(target);

    public void Dispose()
    {
        _token.Dispose();
        _token = default;
    }

    bool IEventListener.TryHandle(object? sender, object? message, IReadOnlyMetadataContext? metadata)
    {
        if (_target == null || !_target.TryGetTarget(out _))
            return false;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DataContext)));
        return true;
    }
}
