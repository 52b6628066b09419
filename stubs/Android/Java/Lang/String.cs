// Stands in for the Android host: java.lang.String as a managed peer holding its text.
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        readonly string? value;

        public String (string value)
        {
            this.value = value;
        }

        public String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public override string? ToString () => value;
    }
}
