// Stands in for the Android host: android.app.Activity (a Context, as ContextThemeWrapper makes it).
using Android.Runtime;

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
        public Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
