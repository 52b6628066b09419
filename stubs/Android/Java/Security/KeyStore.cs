// Stands in for the Android host: java.security.KeyStore.
using Android.Runtime;

namespace Java.Security
{
    public class KeyStore : Java.Lang.Object
    {
        public KeyStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
