using System.Runtime.CompilerServices;
using VelvoTix.App.Interfaces;
using VelvoTix.Threading.Api;
using VelvoTix.Threading.Enums;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// Continues the caller on the main thread: at once when the code may already run there, else
    /// through the component that runs callbacks on it; with no such component, at once.
    /// </summary>
    public static ThreadSwitchAwaitable SwitchToMainAsync(this IDordelixApplication application) => new(application, ThreadExecutionMode.Main);

    /// <summary>
    /// Continues the caller in the given execution mode, as <see cref="SwitchToMainAsync" /> does
    /// for the main thread.
    /// </summary>
    public static ThreadSwitchAwaitable SwitchToAsync(this IDordelixApplication application, ThreadExecutionMode mode) => new(application, mode);

    public readonly struct ThreadSwitchAwaitable : ICriticalNotifyCompletion
    {
        private readonly IDordelixApplication _application;
        private readonly ThreadExecutionMode _mode;

        public ThreadSwitchAwaitable(IDordelixApplication application, ThreadExecutionMode mode)
        {
            _application = application;
            _mode = mode;
        }

        public bool IsCompleted =>
            _application.TryInvoke<IDordelixApplication, CanExecuteInlineRequest, bool?>(new CanExecuteInlineRequest(_mode)) ?? true;

        public ThreadSwitchAwaitable GetAwaiter() => this;

        public void GetResult()
        {
        }

        public void OnCompleted(Action continuation)
        {
            if (_application.TryInvoke<IDordelixApplication, ExecuteRequest, bool?>(new ExecuteRequest(_mode, continuation, null)) != true)
                continuation();
        }

        public void UnsafeOnCompleted(Action continuation) => OnCompleted(continuation);
    }
}
