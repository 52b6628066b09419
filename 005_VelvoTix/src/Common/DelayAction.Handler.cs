namespace VelvoTix.Common;

public static partial class DelayAction
{
    /// <summary>
    /// Runs an action on its state once no Invoke came for the given delay: each Invoke starts the
    /// wait again, so calls close together run the action once, with the last argument.
    /// </summary>
    public sealed class Handler<TState, TArg>
    {
        private readonly TState _state;
        private readonly int _delay;
        private readonly Action<TState, TArg> _action;
        private readonly Timer _timer;
        private TArg _arg = default!;

        public Handler(TState state, int delay, Action<TState, TArg> action)
        {
            _state = state;
            _delay = delay;
            _action = action;
            _timer = new Timer(static handler => ((Handler<TState, TArg>)handler!).Run(), this, Timeout.Infinite, Timeout.Infinite);
        }

        public void Invoke(TArg arg)
        {
            lock (_timer)
            {
                _arg = arg;
                _timer.Change(GetDelay(_delay), Timeout.Infinite);
            }
        }

        private void Run()
        {
            TArg arg;
            lock (_timer)
                arg = _arg;
            _action(_state, arg);
        }
    }
}
