// Stands in for the Android host: android.content.res.Configuration.
using Android.Runtime;

namespace Android.Content.Res
{
    public sealed class Configuration : Java.Lang.Object
    {
        public Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
