// Stands in for the Android host: android.app.Application. There is no running Android
// application, so its context reads as null.
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register ("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Context
    {
        public Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public static Context? Context => null;
    }
}
