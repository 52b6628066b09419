using Android.Runtime;
using LorbeTo.DApps.Interfaces;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Java implementation of IWalletConnectRequest; each property re-declares a member of the base
    /// with a JNI getter.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IWalletConnectRequestNative", "", "LorbeTo.Native.Interfaces.IWalletConnectRequestNativeInvoker")]
    public interface IWalletConnectRequestNative : IWalletConnectRequest, IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Hides IWalletConnectRequest.Id with the same type, so both names must keep the same long
        /// type to stay in step.
        /// </summary>
        long Id
        {
            [Register("getId", "()J", "GetGetIdHandler:LorbeTo.Native.Interfaces.IWalletConnectRequestNativeInvoker, LorbeTo.Support")]
            get;
        }

        /// <summary>
        /// Re-declared so the getter can carry the Java registration.
        /// </summary>
        string Method
        {
            [Register("getMethod", "()Ljava/lang/String;", "GetGetMethodHandler:LorbeTo.Native.Interfaces.IWalletConnectRequestNativeInvoker, LorbeTo.Support")]
            get;
        }

        string Network
        {
            [Register("getNetwork", "()Ljava/lang/String;", "GetGetNetworkHandler:LorbeTo.Native.Interfaces.IWalletConnectRequestNativeInvoker, LorbeTo.Support")]
            get;
        }

        string Payload
        {
            [Register("getPayload", "()Ljava/lang/String;", "GetGetPayloadHandler:LorbeTo.Native.Interfaces.IWalletConnectRequestNativeInvoker, LorbeTo.Support")]
            get;
        }

        /// <summary>
        /// String id, distinct from the numeric Id used by RejectRequest and SendResponse.
        /// </summary>
        string RequestId
        {
            [Register("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:LorbeTo.Native.Interfaces.IWalletConnectRequestNativeInvoker, LorbeTo.Support")]
            get;
        }
    }
}
