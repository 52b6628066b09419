// Stands in for the Android host: Mono.Android's JavaCast. Without a JVM there is no Java object
// to wrap anew, so the cast succeeds only for a peer that already is the asked type.
namespace Android.Runtime
{
    public static class Extensions
    {
        public static TResult? JavaCast<TResult> (this IJavaObject? instance) where TResult : class, IJavaObject
        {
            if (instance == null)
                return null;
            return instance as TResult ?? throw new InvalidCastException ($"Unable to convert instance of type '{instance.GetType ().FullName}' to type '{typeof (TResult).FullName}'.");
        }
    }
}
