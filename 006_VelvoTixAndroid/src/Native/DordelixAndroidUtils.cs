/*
 * Exposes static methods of a Java helper class to managed code through JNI. Each property getter
 * or method names a Java static method by its name and signature string, packs any arguments into
 * a stack-allocated JniArgumentValue array, invokes the method, and converts the result back into
 * a managed value. All calls share one static JniPeerMembers instance, which resolves the Java
 * class and its methods. AppContext is the only property with both a getter and a setter, and each
 * forwards to its own Java method.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using VelvoTix.Android.Native.Interfaces;
using VelvoTix.Android.Native.Interfaces.Views;

namespace VelvoTix.Android.Native;

/// <summary>
/// Binds the existing Java class com/dordelix/mvvm/DordelixUtils. DoNotGenerateAcw stops a Java wrapper
/// class being generated, so that class must already exist on the Java side.
/// </summary>
[Register("com/dordelix/mvvm/DordelixUtils", DoNotGenerateAcw = true)]
public sealed class DordelixAndroidUtils : Java.Lang.Object
{
    /// <summary>
    /// Shared per-type JNI metadata that pairs the Java class path with this managed type. Every
    /// static call below is resolved through it, so the path must match the Java class exactly.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/dordelix/mvvm/DordelixUtils", typeof(DordelixAndroidUtils));

    /// <summary>
    /// The runtime calls this constructor when a Java instance must be wrapped. The transfer value
    /// says whether the wrapper takes ownership of javaReference or only borrows it.
    /// </summary>
    internal DordelixAndroidUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// This override and the one below report this binding's Java class and managed type to the
    /// base Java.Lang.Object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override System.Type ThresholdType => _members.ManagedPeerType;

    public static unsafe Context AppContext
    {
        // TransferLocalRef hands the local reference returned by the Java call to GetObject. That
        // reference is consumed there rather than left in the JNI local reference table.
        [Register("getAppContext", "()Landroid/content/Context;", "")]
        get => GetObject<Context>(_members.StaticMethods.InvokeObjectMethod("getAppContext.()Landroid/content/Context;", null).Handle, JniHandleOwnership.TransferLocalRef);
        [Register("setAppContext", "(Landroid/content/Context;)V", "")]
        set
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null Context is sent as a zero handle, which Java receives as null.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.StaticMethods.InvokeVoidMethod("setAppContext.(Landroid/content/Context;)V", args);
            }
            finally
            {
                // Keeps the managed Context reachable until the Java call returns. Without it, the
                // collector could finalize the wrapper mid-call and release the handle already
                // placed in args.
                System.GC.KeepAlive(value);
            }
        }
    }

    public static unsafe Context CurrentContext
    {
        [Register("getCurrentContext", "()Landroid/content/Context;", "")]
        get => GetObject<Context>(_members.StaticMethods.InvokeObjectMethod("getCurrentContext.()Landroid/content/Context;", null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// The raw Java float is returned with no conversion or caching, so each read makes a fresh JNI
    /// call.
    /// </summary>
    public static unsafe float Density
    {
        [Register("getDensity", "()F", "")]
        get => _members.StaticMethods.InvokeSingleMethod("getDensity.()F", null);
    }

    public static unsafe bool IsAsyncInitializing
    {
        [Register("isAsyncInitializing", "()Z", "")]
        get => _members.StaticMethods.InvokeBooleanMethod("isAsyncInitializing.()Z", null);
    }

    public static unsafe bool IsCompatSupported
    {
        [Register("isCompatSupported", "()Z", "")]
        get => _members.StaticMethods.InvokeBooleanMethod("isCompatSupported.()Z", null);
    }

    public static unsafe bool IsFragmentStateDisabled
    {
        [Register("isFragmentStateDisabled", "()Z", "")]
        get => _members.StaticMethods.InvokeBooleanMethod("isFragmentStateDisabled.()Z", null);
    }

    public static unsafe bool IsNativeMode
    {
        [Register("isNativeMode", "()Z", "")]
        get => _members.StaticMethods.InvokeBooleanMethod("isNativeMode.()Z", null);
    }

    public static unsafe bool IsOnUiThread
    {
        [Register("isOnUiThread", "()Z", "")]
        get => _members.StaticMethods.InvokeBooleanMethod("isOnUiThread.()Z", null);
    }

    public static unsafe bool IsRawViewTagMode
    {
        [Register("isRawViewTagMode", "()Z", "")]
        get => _members.StaticMethods.InvokeBooleanMethod("isRawViewTagMode.()Z", null);
    }

    public static unsafe float ScaledDensity
    {
        [Register("getScaledDensity", "()F", "")]
        get => _members.StaticMethods.InvokeSingleMethod("getScaledDensity.()F", null);
    }

    public static unsafe float Xdpi
    {
        [Register("getXdpi", "()F", "")]
        get => _members.StaticMethods.InvokeSingleMethod("getXdpi.()F", null);
    }

    [Register("addFlag", "(I)V", "")]
    public static unsafe void AddFlag(int flag)
    {
        // The int flag crosses JNI unchanged. AddFlag, RemoveFlag and HasFlag share this one-slot
        // argument layout and differ only in the Java method they name.
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(flag);
        _members.StaticMethods.InvokeVoidMethod("addFlag.(I)V", args);
    }

    /// <summary>
    /// JNIEnv.GetString copies the Java string into a .NET string, and TransferLocalRef lets it
    /// free the returned local reference.
    /// </summary>
    [Register("appVersion", "()Ljava/lang/String;", "")]
    public static unsafe string AppVersion() =>
        JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("appVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);

    [Register("ensureInitialized", "()V", "")]
    public static unsafe void EnsureInitialized() => _members.StaticMethods.InvokeVoidMethod("ensureInitialized.()V", null);

    [Register("hasFlag", "(I)Z", "")]
    public static unsafe bool HasFlag(int flag)
    {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(flag);
        return _members.StaticMethods.InvokeBooleanMethod("hasFlag.(I)Z", args);
    }

    [Register("idiom", "()I", "")]
    public static unsafe int Idiom() => _members.StaticMethods.InvokeInt32Method("idiom.()I", null);

    /// <summary>
    /// The managed signature takes an INativeLifecycleDispatcher, but the JNI signature names the
    /// Java ILifecycleDispatcher interface, so the handle passed must be a Java object of that
    /// interface. Either argument may be null and is then passed as a Java null.
    /// </summary>
    [Register("initialize", "(Lcom/dordelix/mvvm/interfaces/views/IBindViewCallback;Lcom/dordelix/mvvm/interfaces/ILifecycleDispatcher;)V", "")]
    public static unsafe void Initialize(IBindViewCallback bindViewCallback, INativeLifecycleDispatcher lifecycleDispatcher)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(bindViewCallback == null ? IntPtr.Zero : bindViewCallback.Handle);
            args[1] = new JniArgumentValue(lifecycleDispatcher == null ? IntPtr.Zero : lifecycleDispatcher.Handle);
            _members.StaticMethods.InvokeVoidMethod("initialize.(Lcom/dordelix/mvvm/interfaces/views/IBindViewCallback;Lcom/dordelix/mvvm/interfaces/ILifecycleDispatcher;)V", args);
        }
        finally
        {
            // Both arguments are kept alive until the call ends, for the same reason as in the
            // AppContext setter.
            System.GC.KeepAlive(bindViewCallback);
            System.GC.KeepAlive(lifecycleDispatcher);
        }
    }

    [Register("initializeCore", "(Landroid/content/Context;I)V", "")]
    public static unsafe void InitializeCore(Context context, int flags)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // The two slots follow the JNI signature order: the Context handle first, then the int
            // flags.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(flags);
            _members.StaticMethods.InvokeVoidMethod("initializeCore.(Landroid/content/Context;I)V", args);
        }
        finally
        {
            System.GC.KeepAlive(context);
        }
    }

    [Register("removeFlag", "(I)V", "")]
    public static unsafe void RemoveFlag(int flag)
    {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(flag);
        _members.StaticMethods.InvokeVoidMethod("removeFlag.(I)V", args);
    }

    [Register("runOnUiThread", "(Ljava/lang/Runnable;)V", "")]
    public static unsafe void RunOnUiThread(IRunnable runnable)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The runnable crosses as its Java peer handle, and null is passed as a Java null.
            // KeepAlive below holds the managed object until the call returns.
            args[0] = new JniArgumentValue(runnable == null ? IntPtr.Zero : runnable.Handle);
            _members.StaticMethods.InvokeVoidMethod("runOnUiThread.(Ljava/lang/Runnable;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(runnable);
        }
    }

    [Register("version", "()Ljava/lang/String;", "")]
    public static unsafe string Version() =>
        JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("version.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
}
