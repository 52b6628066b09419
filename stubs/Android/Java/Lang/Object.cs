// Stands in for the Android host: Java.Lang.Object of Mono.Android, the managed peer of a Java
// object. There is no JVM: a peer's handle is what its constructor or SetHandle was given (the
// stand-in hands out its own non-zero handles for the objects it makes in Java's place), and
// GetObject finds the managed peer registered under a non-zero handle until it is disposed.
using System.Collections.Concurrent;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
        static readonly ConcurrentDictionary<IntPtr, IJavaObject> Peers = new ();
        static long lastHandle;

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

        internal static IntPtr NewStandInHandle () => new IntPtr (Interlocked.Increment (ref lastHandle));

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            if (Handle != IntPtr.Zero)
                Peers.TryRemove (Handle, out _);
            Handle = value;
            if (value != IntPtr.Zero)
                Peers [value] = this;
        }

        public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero || !Peers.TryGetValue (handle, out var peer))
                return null;
            return peer as T;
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
