// Stands in for the Android host: java.io.InterruptedIOException.
using Android.Runtime;

namespace Java.IO
{
    public class InterruptedIOException : IOException
    {
        public InterruptedIOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
