// Stands in for the Android host: a Java class as Java.Interop holds it. Without a JVM its
// reference is the default one.
namespace Java.Interop
{
    public sealed class JniType
    {
        public JniType (string classname)
        {
            Name = classname;
        }

        public string Name { get; }

        public JniObjectReference PeerReference => default;
    }
}
