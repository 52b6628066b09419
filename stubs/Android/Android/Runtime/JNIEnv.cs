// Stands in for the Android host: Mono.Android's JNI helpers. There is no JVM: a Java string made
// for a call is a java.lang.String peer, kept until its local reference is deleted; no Java array
// is made (the handle is zero), a zero handle reads back as null, the handle
// of a java.lang.String the stand-in made reads back as its text, an array copy back from
// Java leaves the managed array as it is, and a managed peer's handle is its Handle. A direct
// buffer over native memory is made as a managed peer (see Java.Nio.Buffer).
namespace Android.Runtime
{
    public static class JNIEnv
    {
        // The strings made for calls, kept alive as Java keeps a local reference.
        static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, Java.Lang.String> localStrings = new ();

        public static IntPtr NewString (string? text)
        {
            if (text == null)
                return IntPtr.Zero;
            var value = new Java.Lang.String (text);
            localStrings [value.Handle] = value;
            return value.Handle;
        }

        public static string? GetString (IntPtr value, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<Java.Lang.String> (value, transfer)?.ToString ();

        public static void DeleteLocalRef (IntPtr handle)
        {
            if (localStrings.TryRemove (handle, out var value))
                value.Dispose ();
        }

        public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr NewArray<T> (T[]? array) => IntPtr.Zero;

        public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type = null) => null;

        public static void CopyArray<T> (IntPtr src, T[] dest)
        {
        }

        public static IntPtr NewDirectByteBuffer (IntPtr address, long capacity) => new Java.Nio.DirectByteBuffer (address, checked ((int) capacity)).Handle;
    }
}
