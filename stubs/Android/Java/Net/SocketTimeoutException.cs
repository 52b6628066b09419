// Stands in for the Android host: java.net.SocketTimeoutException.
using Android.Runtime;

namespace Java.Net
{
    public class SocketTimeoutException : Java.IO.InterruptedIOException
    {
        public SocketTimeoutException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
