// Stands in for the Android host: android.app.Dialog.
using Android.Runtime;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        public Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
