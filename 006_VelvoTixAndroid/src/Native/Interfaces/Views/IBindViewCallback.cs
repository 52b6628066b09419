using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/views/IBindViewCallback; Java objects that implement it are wrapped by IBindViewCallbackInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/IBindViewCallback", "", "VelvoTix.Android.Native.Interfaces.Views.IBindViewCallbackInvoker")]
public interface IBindViewCallback : IJavaObject, IJavaPeerable
{
    [Register("bind", "(Ljava/lang/Object;)V", "GetBind_Ljava_lang_Object_Handler:VelvoTix.Android.Native.Interfaces.Views.IBindViewCallbackInvoker, VelvoTix.Android")]
    void Bind(global::Java.Lang.Object? p0);

    [Register("onSetView", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetOnSetView_Ljava_lang_Object_Ljava_lang_Object_Handler:VelvoTix.Android.Native.Interfaces.Views.IBindViewCallbackInvoker, VelvoTix.Android")]
    void OnSetView(global::Java.Lang.Object? p0, global::Java.Lang.Object? p1);

    [Register("setViewAccessor", "(Lcom/dordelix/mvvm/interfaces/views/IViewAttributeAccessor;)V", "GetSetViewAccessor_Lcom_velvotix_interfaces_views_IViewAttributeAccessor_Handler:VelvoTix.Android.Native.Interfaces.Views.IBindViewCallbackInvoker, VelvoTix.Android")]
    void SetViewAccessor(IViewAttributeAccessor p0);
}
