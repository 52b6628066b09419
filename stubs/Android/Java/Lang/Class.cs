// Stands in for the Android host: java.lang.Class.
using Android.Runtime;

namespace Java.Lang
{
    public sealed class Class : Object
    {
        public Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
