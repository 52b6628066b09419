// Stands in for the Android host: Mono.Android's JNI helpers. There is no JVM: no Java string or
// array is made (the handle is zero), a zero handle reads back as null, and a managed peer's
// handle is its Handle.
namespace Android.Runtime
{
    public static class JNIEnv
    {
        public static IntPtr NewString (string? text) => IntPtr.Zero;

        public static string? GetString (IntPtr value, JniHandleOwnership transfer) => null;

        public static void DeleteLocalRef (IntPtr handle)
        {
        }

        public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;
    }
}
