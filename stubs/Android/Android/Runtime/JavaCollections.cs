// Stands in for the Android host: Mono.Android's converters between managed collections, streams
// and texts and their Java counterparts. There is no JVM: nothing is converted to Java (the handle
// is zero) and a zero handle reads back as null.
using System.Collections;
using Java.Lang;

namespace Android.Runtime
{
    public static class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle (IList<T>? items) => IntPtr.Zero;

        public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
    }

    public static class JavaSet<T>
    {
        public static IntPtr ToLocalJniHandle (ICollection<T>? items) => IntPtr.Zero;

        public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
    }

    public static class JavaDictionary
    {
        public static IntPtr ToLocalJniHandle (IDictionary? dictionary) => IntPtr.Zero;

        public static IDictionary? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
    }

    public static class JavaDictionary<K, V>
    {
        public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary) => IntPtr.Zero;

        public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
    }

    public static class JavaArray<T>
    {
        public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
    }

    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle (Stream? value) => IntPtr.Zero;
    }

    public static class InputStreamInvoker
    {
        public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle (string? value) => IntPtr.Zero;

        public static IntPtr ToLocalJniHandle (ICharSequence? value) => value == null ? IntPtr.Zero : value.Handle;
    }
}
