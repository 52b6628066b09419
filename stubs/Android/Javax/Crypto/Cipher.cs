// Stands in for the Android host: javax.crypto.Cipher.
using Android.Runtime;

namespace Javax.Crypto
{
    public class Cipher : Java.Lang.Object
    {
        public Cipher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
