using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Receives push payloads from Java as a string map.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IPushNotificationListener", "", "LorbeTo.Native.Interfaces.IPushNotificationListenerInvoker")]
    public interface IPushNotificationListener : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// The java.util.Map arrives as an IDictionary of strings.
        /// </summary>
        [Register("handle", "(Ljava/util/Map;)V", "GetHandle_Ljava_util_Map_Handler:LorbeTo.Native.Interfaces.IPushNotificationListenerInvoker, LorbeTo.Support")]
        void Handle(IDictionary<string, string> p0);
    }
}
