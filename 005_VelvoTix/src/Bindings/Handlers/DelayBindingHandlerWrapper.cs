using VelvoTix.Bindings.Interfaces;

namespace VelvoTix.Bindings.Handlers;

/// <summary>
/// Passes a binding's updates on to its handler, those of one direction (the source's when
/// isSource, else the target's) only once no newer value came for delay milliseconds: the last
/// value is the one passed on. Disposing it drops a value still waiting.
/// </summary>
public sealed class DelayBindingHandlerWrapper : IBindingHandler, IDisposable
{
    private readonly IBindingHandler _handler;
    private readonly ushort _delay;
    private readonly bool _isSource;
    private readonly Timer _timer;
    private object? _value;
    private bool _isDisposed;

    public DelayBindingHandlerWrapper(IBindingHandler handler, ushort delay, bool isSource)
    {
        Should.NotBeNull(handler, nameof(handler));
        _handler = handler;
        _delay = delay;
        _isSource = isSource;
        _timer = new Timer(static state => ((DelayBindingHandlerWrapper)state!).OnElapsed(), this, Timeout.Infinite, Timeout.Infinite);
    }

    public void UpdateTarget(object? value)
    {
        if (_isSource)
            _handler.UpdateTarget(value);
        else
            Delay(value);
    }

    public void UpdateSource(object? value)
    {
        if (_isSource)
            Delay(value);
        else
            _handler.UpdateSource(value);
    }

    public void Dispose()
    {
        lock (_timer)
        {
            _isDisposed = true;
            _value = null;
        }

        _timer.Dispose();
        (_handler as IDisposable)?.Dispose();
    }

    private void Delay(object? value)
    {
        lock (_timer)
        {
            if (_isDisposed)
                return;
            _value = value;
            _timer.Change(_delay, Timeout.Infinite);
        }
    }

    private void OnElapsed()
    {
        object? value;
        lock (_timer)
        {
            if (_isDisposed)
                return;
            value = _value;
            _value = null;
        }

        if (_isSource)
            _handler.UpdateSource(value);
        else
            _handler.UpdateTarget(value);
    }
}
