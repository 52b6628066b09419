using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/views/IActivityView; Java objects that implement it are wrapped by IActivityViewInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/IActivityView", "", "VelvoTix.Android.Native.Interfaces.Views.IActivityViewInvoker")]
public interface IActivityView : IHasContext, IHasLifecycleView, IHasStateView, IResourceView
{
    global::Java.Lang.Object? Activity
    {
        [Register("getActivity", "()Ljava/lang/Object;", "GetGetActivityHandler:VelvoTix.Android.Native.Interfaces.Views.IActivityViewInvoker, VelvoTix.Android")] get;
    }

    global::Android.Content.Intent? Intent
    {
        [Register("getIntent", "()Landroid/content/Intent;", "GetGetIntentHandler:VelvoTix.Android.Native.Interfaces.Views.IActivityViewInvoker, VelvoTix.Android")] get;
    }

    bool IsDestroyed
    {
        [Register("isDestroyed", "()Z", "GetIsDestroyedHandler:VelvoTix.Android.Native.Interfaces.Views.IActivityViewInvoker, VelvoTix.Android")] get;
    }

    bool IsFinishing
    {
        [Register("isFinishing", "()Z", "GetIsFinishingHandler:VelvoTix.Android.Native.Interfaces.Views.IActivityViewInvoker, VelvoTix.Android")] get;
    }

    [Register("finish", "()V", "GetFinishHandler:VelvoTix.Android.Native.Interfaces.Views.IActivityViewInvoker, VelvoTix.Android")]
    void Finish();

    [Register("setContentView", "(I)V", "GetSetContentView_IHandler:VelvoTix.Android.Native.Interfaces.Views.IActivityViewInvoker, VelvoTix.Android")]
    void SetContentView(int p0);
}
