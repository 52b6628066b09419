using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/ILifecycleDispatcher; Java objects that implement it are wrapped by INativeLifecycleDispatcherInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/ILifecycleDispatcher", "", "VelvoTix.Android.Native.Interfaces.INativeLifecycleDispatcherInvoker")]
public interface INativeLifecycleDispatcher : INativeHasPriority
{
    [Register("onLifecycleChanged", "(Ljava/lang/Object;ILjava/lang/Object;)V", "GetOnLifecycleChanged_Ljava_lang_Object_ILjava_lang_Object_Handler:VelvoTix.Android.Native.Interfaces.INativeLifecycleDispatcherInvoker, VelvoTix.Android")]
    void OnLifecycleChanged(global::Java.Lang.Object? p0, int p1, global::Java.Lang.Object? p2);

    [Register("onLifecycleChanging", "(Ljava/lang/Object;ILjava/lang/Object;Z)Z", "GetOnLifecycleChanging_Ljava_lang_Object_ILjava_lang_Object_ZHandler:VelvoTix.Android.Native.Interfaces.INativeLifecycleDispatcherInvoker, VelvoTix.Android")]
    bool OnLifecycleChanging(global::Java.Lang.Object? p0, int p1, global::Java.Lang.Object? p2, bool p3);
}
