using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Live dApp session on the Java side; its members are reached through JNI.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IWalletConnectSession", "", "LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker")]
    public interface IWalletConnectSession : IJavaObject, IJavaPeerable
    {
        string Desc
        {
            [Register("getDesc", "()Ljava/lang/String;", "GetGetDescHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
            get;
        }

        string Icon
        {
            [Register("getIcon", "()Ljava/lang/String;", "GetGetIconHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
            get;
        }

        /// <summary>
        /// A string id, unlike the long ids of requests.
        /// </summary>
        string Id
        {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
            get;
        }

        string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
            get;
        }

        /// <summary>
        /// Keys map to WalletConnectSessionInfo, the same shape that Update takes.
        /// </summary>
        IDictionary<string, WalletConnectSessionInfo> Namespaces
        {
            [Register("getNamespaces", "()Ljava/util/Map;", "GetGetNamespacesHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
            get;
        }

        /// <summary>
        /// Read through its own Java getter, separate from GetRequests.
        /// </summary>
        int RequestsCount
        {
            [Register("getRequestsCount", "()I", "GetGetRequestsCountHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
            get;
        }

        string Url
        {
            [Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
            get;
        }

        /// <summary>
        /// Registers the callback that receives session events.
        /// </summary>
        [Register("attach", "(Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;)V", "GetAttach_Lcom_lorbeto_interfaces_IWalletConnectSessionCallback_Handler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
        void Attach(IWalletConnectSessionCallback p0);

        /// <summary>
        /// Registered as the Java disconnect method.
        /// </summary>
        [Register("disconnect", "()V", "GetDisconnectHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
        void Disconnect();

        /// <summary>
        /// Sends three strings to the Java emit method.
        /// </summary>
        [Register("emit", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetEmit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
        void Emit(string p0, string p1, string p2);

        /// <summary>
        /// Returns the requests as a Java array, which the binding marshals into a .NET array.
        /// </summary>
        [Register("getRequests", "()[Lcom/selnerex/wallet/interfaces/IWalletConnectRequestNative;", "GetGetRequestsHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
        IWalletConnectRequestNative[] GetRequests();

        /// <summary>
        /// The long is the request Id, not RequestId; the int and the string go with it to the Java
        /// reject call.
        /// </summary>
        [Register("rejectRequest", "(JILjava/lang/String;)V", "GetRejectRequest_JILjava_lang_String_Handler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
        void RejectRequest(long p0, int p1, string p2);

        /// <summary>
        /// The long is the request Id; the string is the response body.
        /// </summary>
        [Register("sendResponse", "(JLjava/lang/String;)V", "GetSendResponse_JLjava_lang_String_Handler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
        void SendResponse(long p0, string p1);

        /// <summary>
        /// Passes namespaces in the same map shape that Namespaces returns.
        /// </summary>
        [Register("update", "(Ljava/util/Map;)V", "GetUpdate_Ljava_util_Map_Handler:LorbeTo.Native.Interfaces.IWalletConnectSessionInvoker, LorbeTo.Support")]
        void Update(IDictionary<string, WalletConnectSessionInfo> p0);
    }
}
