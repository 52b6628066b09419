using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/IMemberChangedListener; Java objects that implement it are wrapped by INativeMemberChangedListenerInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/IMemberChangedListener", "", "VelvoTix.Android.Native.Interfaces.INativeMemberChangedListenerInvoker")]
public interface INativeMemberChangedListener : IJavaObject, IJavaPeerable
{
    [Register("onChanged", "(Ljava/lang/Object;Ljava/lang/CharSequence;Ljava/lang/Object;)V", "GetOnChanged_Ljava_lang_Object_Ljava_lang_CharSequence_Ljava_lang_Object_Handler:VelvoTix.Android.Native.Interfaces.INativeMemberChangedListenerInvoker, VelvoTix.Android")]
    void OnChanged(global::Java.Lang.Object? p0, global::Java.Lang.ICharSequence? p1, global::Java.Lang.Object? p2);
}
