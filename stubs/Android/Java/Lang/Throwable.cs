// Stands in for the Android host: java.lang.Throwable as Mono.Android surfaces it, a managed
// exception that is also a Java peer.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Throwable : global::System.Exception, IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

        public Throwable ()
        {
        }

        public Throwable (string? message) : base (message)
        {
        }

        public Throwable (string? message, global::System.Exception? innerException) : base (message, innerException)
        {
        }

        public Throwable (IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference (Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType ();

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }

        protected virtual void Dispose (bool disposing)
        {
            Handle = IntPtr.Zero;
        }
    }
}
