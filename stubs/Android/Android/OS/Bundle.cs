// Stands in for the Android host: android.os.Bundle, a map of values by key.
using Android.Runtime;

namespace Android.OS
{
    [Register ("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        public Bundle ()
        {
        }

        public Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
