// Stands in for the Android host: a managed object that is the peer of a Java object.
namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
