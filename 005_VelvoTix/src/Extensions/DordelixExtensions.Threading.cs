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
    public static MainThreadAwaitable SwitchToMainAsync(this IDordelixApplication application) => new(application);

    public readonly struct MainThreadAwaitable : ICriticalNotifyCompletion
    {
        private readonly IDordelixApplication _application;

        public MainThreadAwaitable(IDordelixApplication application)
        {
            _application = application;
        }

        public bool IsCompleted =>
            _application.TryInvoke<IDordelixApplication, CanExecuteInlineRequest, bool?>(new CanExecuteInlineRequest(ThreadExecutionMode.Main)) ?? true;

        public MainThreadAwaitable GetAwaiter() => this;

        public void GetResult()
        {
        }

        public void OnCompleted(Action continuation)
        {
            if (_application.TryInvoke<IDordelixApplication, ExecuteRequest, bool?>(new ExecuteRequest(ThreadExecutionMode.Main, continuation, null)) != true)
                continuation();
        }

        public void UnsafeOnCompleted(Action continuation) => OnCompleted(continuation);
    }
}
