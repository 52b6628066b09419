// Stands in for the Android host: java.lang.Exception.
using Android.Runtime;

namespace Java.Lang
{
    public class Exception : Throwable
    {
        public Exception ()
        {
        }

        public Exception (string? message) : base (message)
        {
        }

        public Exception (string? message, global::System.Exception? innerException) : base (message, innerException)
        {
        }

        public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }
    }
}
