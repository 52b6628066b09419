// Stands in for the Android host: java.nio.Buffer. A direct buffer that JNIEnv.NewDirectByteBuffer
// makes here keeps the native address and capacity it was given.
using Android.Runtime;

namespace Java.Nio
{
    public abstract class Buffer : Java.Lang.Object
    {
        readonly IntPtr address;
        readonly int capacity;

        protected Buffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        private protected Buffer (IntPtr address, int capacity) : base (NewStandInHandle (), JniHandleOwnership.TransferLocalRef)
        {
            this.address = address;
            this.capacity = capacity;
        }

        public IntPtr GetDirectBufferAddress () => address;

        public int Capacity () => capacity;
    }
}
