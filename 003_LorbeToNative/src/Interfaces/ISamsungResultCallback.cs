using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Result callback whose success and error paths carry different data.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/ISamsungResultCallback", "", "LorbeTo.Native.Interfaces.ISamsungResultCallbackInvoker")]
    public interface ISamsungResultCallback : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Reports an error as a code plus a message.
        /// </summary>
        [Register("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:LorbeTo.Native.Interfaces.ISamsungResultCallbackInvoker, LorbeTo.Support")]
        void OnError(int p0, string p1);

        /// <summary>
        /// Java byte[] is bound here as a .NET byte array.
        /// </summary>
        [Register("onSuccess", "([B)V", "GetOnSuccess_arrayBHandler:LorbeTo.Native.Interfaces.ISamsungResultCallbackInvoker, LorbeTo.Support")]
        void OnSuccess(byte[] p0);
    }
}
