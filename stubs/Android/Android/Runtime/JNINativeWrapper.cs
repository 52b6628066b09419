// Stands in for the Android host: wraps a Java-to-managed callback. Without a JVM nothing calls
// through the wrapper, so the delegate is returned as it is.
namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate (Delegate dlg) => dlg;
    }
}
