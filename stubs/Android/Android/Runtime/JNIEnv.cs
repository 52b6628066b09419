// Stands in for the Android host: Mono.Android's JNI helpers. There is no JVM: no Java string or
// array is made (the handle is zero), a zero handle reads back as null, the handle of a
// java.lang.String the stand-in made reads back as its text, an array copy back from
// Java leaves the managed array as it is, and a managed peer's handle is its Handle. A direct
// buffer over native memory is made as a managed peer (see Java.Nio.Buffer).
namespace Android.Runtime
{
    public static class JNIEnv
    {
        public static IntPtr NewString (string? text) => IntPtr.Zero;

        public static string? GetString (IntPtr value, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<Java.Lang.String> (value, transfer)?.ToString ();

        public static void DeleteLocalRef (IntPtr handle)
        {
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
