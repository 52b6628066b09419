// Stands in for the Android host: java.net.ConnectException.
using Android.Runtime;

namespace Java.Net
{
    public class ConnectException : SocketException
    {
        public ConnectException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
