// Stands in for the Android host: android.widget.PopupWindow.
using Android.Runtime;

namespace Android.Widget
{
    public class PopupWindow : Java.Lang.Object
    {
        public PopupWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
