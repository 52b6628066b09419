/*
 * Holds two format codes for read-only secure memory and a JNI invoker for the read-only
 * interface. The codes sit in an obsolete constants class whose attributes point to the same names
 * on the interface. The invoker provides Format, GetAt and Length. Managed reads call the Java
 * object by method name and signature through one static member table. Reads from Java enter
 * through the n_ methods, which find the managed peer and forward to it. The Get…Handler methods
 * create each delegate once and cache it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    [global::System.Obsolete ("Use the 'LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory' type. This class will be removed in a future release.")]
    [global::Android.Runtime.Register ("mono/internal/com/selnerex/wallet/interfaces/IReadOnlySecureMemory", DoNotGenerateAcw=true)]
    public abstract class AndroidReadOnlySecureMemoryConsts : global::Java.Lang.Object {
        [global::System.Obsolete ("Use 'LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory.ByteFormat'. This class will be removed in a future release.")]
        [global::Android.Runtime.Register ("ByteFormat")]
        public const int ByteFormat = 0x1;
        [global::System.Obsolete ("Use 'LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory.CharFormat'. This class will be removed in a future release.")]
        [global::Android.Runtime.Register ("CharFormat")]
        public const int CharFormat = 0x2;

        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot derive from the class.
        /// </summary>
        internal AndroidReadOnlySecureMemoryConsts ()
        {
        }
    }

    [global::Android.Runtime.Register ("com/selnerex/wallet/interfaces/IReadOnlySecureMemory", DoNotGenerateAcw=true)]
    internal class IAndroidReadOnlySecureMemoryInvoker : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory {
        /// <summary>
        /// This invoker covers a single interface, so one table serves all three members. The
        /// writable invoker needs two.
        /// </summary>
        static readonly JniPeerMembers _members_com_lorbeto_interfaces_IReadOnlySecureMemory = new XAPeerMembers ("com/selnerex/wallet/interfaces/IReadOnlySecureMemory", typeof (IAndroidReadOnlySecureMemoryInvoker));
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_lorbeto_interfaces_IReadOnlySecureMemory; }
        }

        static IntPtr java_class_ref {
            get { return _members_com_lorbeto_interfaces_IReadOnlySecureMemory.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_lorbeto_interfaces_IReadOnlySecureMemory.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_lorbeto_interfaces_IReadOnlySecureMemory.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, with ownership of the handle set by transfer.
        /// </summary>
        public IAndroidReadOnlySecureMemoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        static Delegate cb_getFormat_GetFormat_I;
#pragma warning disable 0169
        static Delegate GetGetFormatHandler ()
        {
            if (cb_getFormat_GetFormat_I == null)
                cb_getFormat_GetFormat_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormat);
            return cb_getFormat_GetFormat_I;
        }

        /// <summary>
        /// DoNotTransfer leaves the handle with the Java caller. The int result goes back to Java
        /// unchanged.
        /// </summary>
        static int n_GetFormat (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Format;
        }
#pragma warning restore 0169

        public unsafe int Format {
            get {
                // The call passes no arguments, so the argument pointer is null. "()I" returns a
                // Java int, which maps directly to a C# int.
                return JniPeerMembers.InstanceMethods.InvokeAbstractInt32Method ("getFormat.()I", this, null);
            }
        }

        static Delegate cb_getAt_GetAt_I_B;
#pragma warning disable 0169
        static Delegate GetGetAt_IHandler ()
        {
            if (cb_getAt_GetAt_I_B == null)
                cb_getAt_GetAt_I_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_B) n_GetAt_I);
            return cb_getAt_GetAt_I_B;
        }

        /// <summary>
        /// Forwards the index to the managed peer. The sbyte result reaches Java as a signed byte.
        /// </summary>
        static sbyte n_GetAt_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetAt (p0);
        }
#pragma warning restore 0169

        public unsafe sbyte GetAt (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // Only one argument slot is needed, holding the int index required by "(I)B".
            return JniPeerMembers.InstanceMethods.InvokeAbstractSByteMethod ("getAt.(I)B", this, __args);
        }

        static Delegate cb_length_Length_I;
#pragma warning disable 0169
        static Delegate GetLengthHandler ()
        {
            if (cb_length_Length_I == null)
                cb_length_Length_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);
            return cb_length_Length_I;
        }

        static int n_Length (IntPtr jnienv, IntPtr native__this)
        {
            // The Java caller keeps the handle. Length is forwarded without any cast, because the
            // peer is already fetched as the read-only interface.
            return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Length ();
        }
#pragma warning restore 0169

        public unsafe int Length ()
        {
            // Passes no arguments and returns the Java int result as is.
            return JniPeerMembers.InstanceMethods.InvokeAbstractInt32Method ("length.()I", this, null);
        }

    }
}
