// Stands in for the Android host: java.nio.ByteBuffer.
using Android.Runtime;

namespace Java.Nio
{
    public abstract class ByteBuffer : Buffer
    {
        protected ByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
