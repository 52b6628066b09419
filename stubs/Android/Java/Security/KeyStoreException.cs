// Stands in for the Android host: java.security.KeyStoreException.
using Android.Runtime;

namespace Java.Security
{
    public class KeyStoreException : GeneralSecurityException
    {
        public KeyStoreException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
