// Stands in for the Android host: java.net.SocketException.
using Android.Runtime;

namespace Java.Net
{
    public class SocketException : Java.IO.IOException
    {
        public SocketException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
