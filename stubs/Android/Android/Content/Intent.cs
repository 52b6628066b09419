// Stands in for the Android host: android.content.Intent.
using Android.Runtime;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
