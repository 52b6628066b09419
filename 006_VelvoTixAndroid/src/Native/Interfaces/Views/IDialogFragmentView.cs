using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/views/IDialogFragmentView; Java objects that implement it are wrapped by IDialogFragmentViewInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/IDialogFragmentView", "", "VelvoTix.Android.Native.Interfaces.Views.IDialogFragmentViewInvoker")]
public interface IDialogFragmentView : IFragmentView
{
    bool Cancelable
    {
        [Register("isCancelable", "()Z", "GetIsCancelableHandler:VelvoTix.Android.Native.Interfaces.Views.IDialogFragmentViewInvoker, VelvoTix.Android")] get;
        [Register("setCancelable", "(Z)V", "GetSetCancelable_ZHandler:VelvoTix.Android.Native.Interfaces.Views.IDialogFragmentViewInvoker, VelvoTix.Android")] set;
    }

    [Register("dismiss", "()V", "GetDismissHandler:VelvoTix.Android.Native.Interfaces.Views.IDialogFragmentViewInvoker, VelvoTix.Android")]
    void Dismiss();

    [Register("dismissAllowingStateLoss", "()V", "GetDismissAllowingStateLossHandler:VelvoTix.Android.Native.Interfaces.Views.IDialogFragmentViewInvoker, VelvoTix.Android")]
    void DismissAllowingStateLoss();
}
