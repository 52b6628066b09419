using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Host callbacks that Java calls into the app for the user agent, drag and drop, and push
    /// token changes.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IHostHandler", "", "LorbeTo.Native.Interfaces.IHostHandlerInvoker")]
    public interface IHostHandler : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Read from Java through getUserAgent.
        /// </summary>
        string UserAgent
        {
            [Register("getUserAgent", "()Ljava/lang/String;", "GetGetUserAgentHandler:LorbeTo.Native.Interfaces.IHostHandlerInvoker, LorbeTo.Support")]
            get;
        }

        /// <summary>
        /// The returned bool travels back to the Java caller.
        /// </summary>
        [Register("onDrag", "(Landroid/view/View;Landroid/view/View;I)Z", "GetOnDrag_Landroid_view_View_Landroid_view_View_IHandler:LorbeTo.Native.Interfaces.IHostHandlerInvoker, LorbeTo.Support")]
        bool OnDrag(View p0, View p1, int p2);

        /// <summary>
        /// Same as OnDrag with one more int argument.
        /// </summary>
        [Register("onDrop", "(Landroid/view/View;Landroid/view/View;II)Z", "GetOnDrop_Landroid_view_View_Landroid_view_View_IIHandler:LorbeTo.Native.Interfaces.IHostHandlerInvoker, LorbeTo.Support")]
        bool OnDrop(View p0, View p1, int p2, int p3);

        /// <summary>
        /// Receives the new Firebase Cloud Messaging token string.
        /// </summary>
        [Register("onFcmTokenUpdated", "(Ljava/lang/String;)V", "GetOnFcmTokenUpdated_Ljava_lang_String_Handler:LorbeTo.Native.Interfaces.IHostHandlerInvoker, LorbeTo.Support")]
        void OnFcmTokenUpdated(string p0);
    }
}
