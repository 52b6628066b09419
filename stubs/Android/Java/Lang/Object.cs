// Stands in for the Android host: Java.Lang.Object of Mono.Android, the managed peer of a Java
// object. There is no JVM: a peer's handle is what its constructor or SetHandle was given, and
// GetObject finds the managed peer registered under a non-zero handle.
using System.Collections.Concurrent;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
        static readonly ConcurrentDictionary<IntPtr, WeakReference<IJavaObject>> Peers = new ();

        public Object ()
        {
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

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            if (Handle != IntPtr.Zero)
                Peers.TryRemove (Handle, out _);
            Handle = value;
            if (value != IntPtr.Zero)
                Peers [value] = new WeakReference<IJavaObject> (this);
        }

        public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero || !Peers.TryGetValue (handle, out var peer) || !peer.TryGetTarget (out var target))
                return null;
            return target as T;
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
