// Stands in for the Android host: android.app.PendingIntent.
using Android.Runtime;

namespace Android.App
{
    public sealed class PendingIntent : Java.Lang.Object
    {
        public PendingIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
