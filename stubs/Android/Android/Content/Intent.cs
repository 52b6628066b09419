// Stands in for the Android host: android.content.Intent. Without a JVM its extras are kept in a
// managed map; an intent from the stand-in carries no data URI.
using Android.Runtime;

namespace Android.Content
{
    [Register ("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        readonly Dictionary<string, object?> extras = new ();

        public Intent ()
        {
        }

        public Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public string? DataString => null;

        public Intent PutExtra (string name, int value)
        {
            extras [name] = value;
            return this;
        }

        public int GetIntExtra (string name, int defaultValue)
            => extras.TryGetValue (name, out var value) && value is int i ? i : defaultValue;

        public string? GetStringExtra (string name)
            => extras.TryGetValue (name, out var value) ? value as string : null;
    }
}
