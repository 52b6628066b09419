// Stands in for the Android host: java.util.Random.
using Android.Runtime;

namespace Java.Util
{
    public class Random : Java.Lang.Object
    {
        public Random (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
