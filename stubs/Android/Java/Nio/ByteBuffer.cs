// Stands in for the Android host: java.nio.ByteBuffer.
using Android.Runtime;

namespace Java.Nio
{
    public abstract class ByteBuffer : Buffer
    {
        protected ByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        private protected ByteBuffer (IntPtr address, int capacity) : base (address, capacity)
        {
        }
    }

    // The direct buffer over native memory that JNIEnv.NewDirectByteBuffer returns.
    sealed class DirectByteBuffer : ByteBuffer
    {
        internal DirectByteBuffer (IntPtr address, int capacity) : base (address, capacity)
        {
        }
    }
}
