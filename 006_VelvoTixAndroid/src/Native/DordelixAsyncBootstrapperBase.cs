using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;

namespace VelvoTix.Android.Native;

/// <summary>
/// Base of the app's bootstrapper, the Java-registered class the Android host creates first. Start
/// runs Initialize with Flags off the caller's thread, once; InitializationTask lets the host wait
/// for its end or be told of it. Once the application is built, the Java side is handed the
/// bind-view callback and the lifecycle dispatcher.
/// </summary>
[Register("com/dordelix/mvvm/DordelixAsyncBootstrapperBase", DoNotGenerateAcw = true)]
public abstract class DordelixAsyncBootstrapperBase : Java.Lang.Object
{
    private readonly TaskCompletionSource _initialization = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private int _started;

    protected DordelixAsyncBootstrapperBase()
    {
    }

    protected DordelixAsyncBootstrapperBase(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Ends when Initialize has run, faulted with its exception if it threw.
    /// </summary>
    public Task InitializationTask => _initialization.Task;

    protected abstract int Flags { get; }

    /// <summary>
    /// Sets up the Java core with Flags and runs Initialize on a worker thread; only the first
    /// call starts it.
    /// </summary>
    public void Start()
    {
        if (Interlocked.Exchange(ref _started, 1) != 0)
            return;
        Task.Run(() =>
        {
            try
            {
                DordelixAndroidUtils.InitializeCore(DordelixAndroidUtils.AppContext, Flags);
                Initialize();
                // The Java side's views get their bindings and tell their lifecycle through these.
                DordelixAndroidUtils.Initialize(new BindViewCallback(), new NativeLifecycleDispatcher());
                _initialization.SetResult();
            }
            catch (Exception e)
            {
                _initialization.SetException(e);
            }
        });
    }

    protected abstract void Initialize();
}
