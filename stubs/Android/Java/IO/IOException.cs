// Stands in for the Android host: java.io.IOException.
using Android.Runtime;

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
