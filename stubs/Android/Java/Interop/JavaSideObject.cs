// Stands in for the Android host: a Java object of the JVM, made by the stand-in in Java's place
// (its handle is a stand-in handle, registered as its own peer). While it lives on the Java side,
// the instance calls made through JniPeerMembers on any managed peer of its handle (itself, or an
// interface's invoker that GetObject made over it) come to it, by encoded member ("name.signature")
// and arguments; once released, calls on its handle do nothing, as on any other handle.
using System.Collections.Concurrent;
using Android.Runtime;

namespace Java.Interop
{
    public abstract unsafe class JavaSideObject : Java.Lang.Object
    {
        static readonly ConcurrentDictionary<IntPtr, JavaSideObject> live = new ();

        protected JavaSideObject () : base (NewStandInHandle (), JniHandleOwnership.DoNotTransfer)
        {
            live [Handle] = this;
        }

        protected void Release () => live.TryRemove (Handle, out _);

        protected abstract object? Invoke (string encodedMember, JniArgumentValue* args);

        internal static object? Invoke (IJavaPeerable self, string encodedMember, JniArgumentValue* args) =>
            live.TryGetValue (self.PeerReference.Handle, out var target) ? target.Invoke (encodedMember, args) : null;
    }
}
