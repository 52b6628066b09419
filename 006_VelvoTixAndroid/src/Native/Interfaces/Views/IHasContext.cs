using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/views/IHasContext; Java objects that implement it are wrapped by IHasContextInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/IHasContext", "", "VelvoTix.Android.Native.Interfaces.Views.IHasContextInvoker")]
public interface IHasContext : IJavaObject, IJavaPeerable
{
    global::Android.Content.Context? Context
    {
        [Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler:VelvoTix.Android.Native.Interfaces.Views.IHasContextInvoker, VelvoTix.Android")] get;
    }
}
