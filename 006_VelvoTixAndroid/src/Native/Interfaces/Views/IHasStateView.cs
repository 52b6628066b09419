using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/views/IHasStateView; Java objects that implement it are wrapped by IHasStateViewInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/IHasStateView", "", "VelvoTix.Android.Native.Interfaces.Views.IHasStateViewInvoker")]
public interface IHasStateView : IJavaObject, IJavaPeerable
{
    global::Java.Lang.Object? State
    {
        [Register("getState", "()Ljava/lang/Object;", "GetGetStateHandler:VelvoTix.Android.Native.Interfaces.Views.IHasStateViewInvoker, VelvoTix.Android")] get;
        [Register("setState", "(Ljava/lang/Object;)V", "GetSetState_Ljava_lang_Object_Handler:VelvoTix.Android.Native.Interfaces.Views.IHasStateViewInvoker, VelvoTix.Android")] set;
    }
}
