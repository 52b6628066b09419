// Stands in for the Android host: java.io.File.
using Android.Runtime;

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
