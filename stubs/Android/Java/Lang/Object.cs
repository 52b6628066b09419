// Stands in for the Android host: Java.Lang.Object of Mono.Android, the managed peer of a Java
// object. There is no JVM: a peer's handle is what its constructor or SetHandle was given (the
// stand-in hands out its own non-zero handles for the objects it makes in Java's place, and for
// the objects managed code creates, as their Java peer), and GetObject finds the managed peer
// registered under a non-zero handle until it is disposed (one managed code created, while it
// lives). Asked for an interface that the registered peer does not implement, GetObject makes the
// invoker that the interface's [Register] names (looked up in the interface's assembly) over the
// handle, as Mono.Android does for a Java object.
using System.Collections.Concurrent;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
        static readonly ConcurrentDictionary<IntPtr, IJavaObject> Peers = new ();
        static readonly ConcurrentDictionary<IntPtr, WeakReference<IJavaObject>> ManagedPeers = new ();
        static long lastHandle;

        public Object ()
        {
            Handle = NewStandInHandle ();
            ManagedPeers [Handle] = new WeakReference<IJavaObject> (this);
        }

        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle (handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference (Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType ();

        internal static IntPtr NewStandInHandle () => new IntPtr (Interlocked.Increment (ref lastHandle));

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            if (Handle != IntPtr.Zero) {
                Peers.TryRemove (Handle, out _);
                ManagedPeers.TryRemove (Handle, out _);
            }
            Handle = value;
            if (value != IntPtr.Zero)
                Peers [value] = this;
        }

        public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            if (!(Peers.TryGetValue (handle, out var peer) || ManagedPeers.TryGetValue (handle, out var weak) && weak.TryGetTarget (out peer)))
                return null;
            if (peer is T || !typeof (T).IsInterface)
                return peer as T;
            var invoker = typeof (T).GetCustomAttribute<RegisterAttribute> (false)?.Connector is { Length: > 0 } name ? typeof (T).Assembly.GetType (name) : null;
            return invoker == null ? null : (T) Activator.CreateInstance (invoker, handle, transfer)!;
        }

        public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T> (handle, transfer);

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }

        protected virtual void Dispose (bool disposing)
        {
            SetHandle (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        }
    }
}
