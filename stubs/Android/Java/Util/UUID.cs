// Stands in for the Android host: java.util.UUID.
using Android.Runtime;

namespace Java.Util
{
    public sealed class UUID : Java.Lang.Object
    {
        public UUID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
