// Stands in for the Android host: Mono.Android's JniPeerMembers for bound Java classes.
using Java.Interop;

namespace Android.Runtime
{
    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
            : base (jniPeerTypeName, managedPeerType)
        {
        }
    }
}
