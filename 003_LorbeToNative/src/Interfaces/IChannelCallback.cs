using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Generic event sink; the two strings arrive from Java as an unnamed pair.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IChannelCallback", "", "LorbeTo.Native.Interfaces.IChannelCallbackInvoker")]
    public interface IChannelCallback : IJavaObject, IJavaPeerable
    {
        [Register("onEvent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnEvent_Ljava_lang_String_Ljava_lang_String_Handler:LorbeTo.Native.Interfaces.IChannelCallbackInvoker, LorbeTo.Support")]
        void OnEvent(string p0, string p1);
    }
}
