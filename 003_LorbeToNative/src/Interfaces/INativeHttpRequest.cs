using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Cancellable HTTP request created on the Java side.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IHttpRequest", "", "LorbeTo.Native.Interfaces.INativeHttpRequestInvoker")]
    public interface INativeHttpRequest : ICancelable, IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Headers go through the Java method, so add them before Execute.
        /// </summary>
        [Register("addHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler:LorbeTo.Native.Interfaces.INativeHttpRequestInvoker, LorbeTo.Support")]
        void AddHeader(string p0, string p1);

        /// <summary>
        /// Reports its outcome through the callback rather than a return value.
        /// </summary>
        [Register("execute", "(Lcom/selnerex/wallet/interfaces/IHttpCallback;)V", "GetExecute_Lcom_lorbeto_interfaces_IHttpCallback_Handler:LorbeTo.Native.Interfaces.INativeHttpRequestInvoker, LorbeTo.Support")]
        void Execute(INativeHttpCallback p0);
    }
}
