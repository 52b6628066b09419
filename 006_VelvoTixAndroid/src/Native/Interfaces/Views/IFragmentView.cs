using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/views/IFragmentView; Java objects that implement it are wrapped by IFragmentViewInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/IFragmentView", "", "VelvoTix.Android.Native.Interfaces.Views.IFragmentViewInvoker")]
public interface IFragmentView : IHasContext, IHasLifecycleView, IHasStateView, IResourceView
{
    global::Java.Lang.Object? Fragment
    {
        [Register("getFragment", "()Ljava/lang/Object;", "GetGetFragmentHandler:VelvoTix.Android.Native.Interfaces.Views.IFragmentViewInvoker, VelvoTix.Android")] get;
    }

    [Register("setViewResourceId", "(I)V", "GetSetViewResourceId_IHandler:VelvoTix.Android.Native.Interfaces.Views.IFragmentViewInvoker, VelvoTix.Android")]
    void SetViewResourceId(int viewResourceId);
}
