using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Completion callback for INativeHttpRequest.Execute.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IHttpCallback", "", "LorbeTo.Native.Interfaces.INativeHttpCallbackInvoker")]
    public interface INativeHttpCallback : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Takes a Java exception, not a .NET one.
        /// </summary>
        [Register("onFailed", "(Ljava/lang/Exception;)V", "GetOnFailed_Ljava_lang_Exception_Handler:LorbeTo.Native.Interfaces.INativeHttpCallbackInvoker, LorbeTo.Support")]
        void OnFailed(Java.Lang.Exception p0);

        /// <summary>
        /// The response is passed in here and is expected to be closed through
        /// INativeHttpResponse.Close.
        /// </summary>
        [Register("onResponse", "(Lcom/selnerex/wallet/interfaces/IHttpResponse;)V", "GetOnResponse_Lcom_lorbeto_interfaces_IHttpResponse_Handler:LorbeTo.Native.Interfaces.INativeHttpCallbackInvoker, LorbeTo.Support")]
        void OnResponse(INativeHttpResponse p0);
    }
}
