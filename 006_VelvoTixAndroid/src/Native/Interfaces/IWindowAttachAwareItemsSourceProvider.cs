using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/IWindowAttachAwareItemsSourceProvider; Java objects that implement it are wrapped by IWindowAttachAwareItemsSourceProviderInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/IWindowAttachAwareItemsSourceProvider", "", "VelvoTix.Android.Native.Interfaces.IWindowAttachAwareItemsSourceProviderInvoker")]
public interface IWindowAttachAwareItemsSourceProvider : IJavaObject, IJavaPeerable
{
    [Register("onViewAttachedToWindow", "(Landroid/view/View;I)V", "GetOnViewAttachedToWindow_Landroid_view_View_IHandler:VelvoTix.Android.Native.Interfaces.IWindowAttachAwareItemsSourceProviderInvoker, VelvoTix.Android")]
    void OnViewAttachedToWindow(global::Android.Views.View p0, int p1);

    [Register("onViewDetachedFromWindow", "(Landroid/view/View;I)V", "GetOnViewDetachedFromWindow_Landroid_view_View_IHandler:VelvoTix.Android.Native.Interfaces.IWindowAttachAwareItemsSourceProviderInvoker, VelvoTix.Android")]
    void OnViewDetachedFromWindow(global::Android.Views.View p0, int p1);
}
