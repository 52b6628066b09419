namespace VelvoTix.Common;

/// <summary>
/// Timers that hold their target weakly: once the target is collected the timer stops itself.
/// </summary>
public static class WeakTimer
{
    /// <summary>
    /// A stopped timer; Change starts it. Each tick calls callback with the target while it is alive.
    /// </summary>
    public static Timer Get<T>(T target, Action<T> callback, object? state = null) where T : class
    {
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(callback, nameof(callback));
        var holder = new Holder<T>(new WeakReference<T>(target), callback);
        var timer = new Timer(static s => ((Holder<T>)s!).Tick(), holder, Timeout.Infinite, Timeout.Infinite);
        holder.Timer = timer;
        return timer;
    }

    private sealed class Holder<T>(WeakReference<T> target, Action<T> callback) where T : class
    {
        public Timer? Timer;

        public void Tick()
        {
            if (target.TryGetTarget(out var value))
                callback(value);
            else
                Timer?.Dispose();
        }
    }
}
