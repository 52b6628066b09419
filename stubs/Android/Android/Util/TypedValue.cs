// Stands in for the Android host: android.util.TypedValue.
using Android.Runtime;

namespace Android.Util
{
    public class TypedValue : Java.Lang.Object
    {
        public TypedValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
