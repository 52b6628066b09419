using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Receives session events from Java; the session is handed over through SetSession.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IWalletConnectSessionCallback", "", "LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackInvoker")]
    public interface IWalletConnectSessionCallback : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Receives a Java Throwable, not a .NET exception.
        /// </summary>
        [Register("onFailure", "(Ljava/lang/Throwable;)V", "GetOnFailure_Ljava_lang_Throwable_Handler:LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackInvoker, LorbeTo.Support")]
        void OnFailure(Throwable p0);

        /// <summary>
        /// Carries an int code and a string.
        /// </summary>
        [Register("onDisconnect", "(ILjava/lang/String;)V", "GetOnDisconnect_ILjava_lang_String_Handler:LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackInvoker, LorbeTo.Support")]
        void OnDisconnect(int p0, string p1);

        /// <summary>
        /// The long is the request id that RejectRequest and SendResponse take later.
        /// </summary>
        [Register("onRequest", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnRequest_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackInvoker, LorbeTo.Support")]
        void OnRequest(long p0, string p1, string p2, string p3);

        /// <summary>
        /// Five strings, two namespace maps and an int arrive from Java by position.
        /// </summary>
        [Register("onSessionRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;I)V", "GetOnSessionRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_IHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackInvoker, LorbeTo.Support")]
        void OnSessionRequest(string p0, string p1, string p2, string p3, string p4, IDictionary<string, WalletConnectSessionInfo> p5, IDictionary<string, WalletConnectSessionInfo> p6, int p7);

        /// <summary>
        /// Passes the session object to this callback.
        /// </summary>
        [Register("setSession", "(Lcom/selnerex/wallet/interfaces/IWalletConnectSession;)V", "GetSetSession_Lcom_lorbeto_interfaces_IWalletConnectSession_Handler:LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackInvoker, LorbeTo.Support")]
        void SetSession(IWalletConnectSession p0);
    }
}
