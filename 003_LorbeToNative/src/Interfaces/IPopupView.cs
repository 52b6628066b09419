using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Popup managed on the Java side.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IPopupView", "", "LorbeTo.Native.Interfaces.IPopupViewInvoker")]
    public interface IPopupView : IJavaObject, IJavaPeerable
    {
        [Register("close", "()V", "GetCloseHandler:LorbeTo.Native.Interfaces.IPopupViewInvoker, LorbeTo.Support")]
        void Close();

        /// <summary>
        /// Takes a Java Object as content plus flags and two ints.
        /// </summary>
        [Register("show", "(Ljava/lang/Object;ZZIIZ)V", "GetShow_Ljava_lang_Object_ZZIIZHandler:LorbeTo.Native.Interfaces.IPopupViewInvoker, LorbeTo.Support")]
        void Show(Object p0, bool p1, bool p2, int p3, int p4, bool p5);
    }
}
