// Stands in for the Android host: java.lang.Math.
using Android.Runtime;

namespace Java.Lang
{
    public sealed class Math : Object
    {
        public Math (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
