// Stands in for the Android host: java.nio.Buffer.
using Android.Runtime;

namespace Java.Nio
{
    public abstract class Buffer : Java.Lang.Object
    {
        protected Buffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
