/*
 * Presents a Java secure-memory object as both the writable and the read-only managed interface.
 * CopyFrom, Release and SetAt are called through the member table for the writable Java interface.
 * Format, GetAt and Length are called through a second table for the read-only Java interface,
 * which declares them. Calls from Java come in through the static n_ methods, which look up the
 * managed peer and forward to the matching member. Each Get…Handler builds its delegate once and
 * caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    [global::Android.Runtime.Register ("com/selnerex/wallet/interfaces/ISecureMemory", DoNotGenerateAcw=true)]
    internal class IAndroidSecureMemoryInvoker : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.IAndroidSecureMemory, global::LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory {
        static readonly JniPeerMembers _members_com_lorbeto_interfaces_ISecureMemory = new XAPeerMembers ("com/selnerex/wallet/interfaces/ISecureMemory", typeof (IAndroidSecureMemoryInvoker));
        /// <summary>
        /// The JniPeerMembers override returns only the first table. Members of the read-only
        /// interface must therefore name this second table explicitly.
        /// </summary>
        static readonly JniPeerMembers _members_com_lorbeto_interfaces_IReadOnlySecureMemory = new XAPeerMembers ("com/selnerex/wallet/interfaces/IReadOnlySecureMemory", typeof (IAndroidSecureMemoryInvoker));
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_lorbeto_interfaces_ISecureMemory; }
        }

        static IntPtr java_class_ref {
            get { return _members_com_lorbeto_interfaces_ISecureMemory.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_lorbeto_interfaces_ISecureMemory.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_lorbeto_interfaces_ISecureMemory.ManagedPeerType; }
        }

        public IAndroidSecureMemoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Holds the delegate for calls from Java into CopyFrom. It stays null until
        /// GetCopyFrom_Ljava_nio_Buffer_Handler first runs.
        /// </summary>
        static Delegate cb_copyFrom_CopyFrom_Ljava_nio_Buffer__V;
#pragma warning disable 0169
        static Delegate GetCopyFrom_Ljava_nio_Buffer_Handler ()
        {
            if (cb_copyFrom_CopyFrom_Ljava_nio_Buffer__V == null)
                cb_copyFrom_CopyFrom_Ljava_nio_Buffer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CopyFrom_Ljava_nio_Buffer_);
            return cb_copyFrom_CopyFrom_Ljava_nio_Buffer__V;
        }

        /// <summary>
        /// Gets wrappers for both the target object and the buffer argument without taking
        /// ownership of either handle.
        /// </summary>
        static void n_CopyFrom_Ljava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::LorbeTo.Native.Interfaces.IAndroidSecureMemory __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidSecureMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Nio.Buffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CopyFrom (p0);
        }
#pragma warning restore 0169

        public unsafe void CopyFrom (global::Java.Nio.Buffer p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 is sent as a zero handle, so Java sees null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod ("copyFrom.(Ljava/nio/Buffer;)V", this, __args);
            } finally {
                // Keeps p0 alive until the Java call is over, also when that call throws.
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_release_Release_V;
#pragma warning disable 0169
        static Delegate GetReleaseHandler ()
        {
            if (cb_release_Release_V == null)
                cb_release_Release_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
            return cb_release_Release_V;
        }

        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidSecureMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Release ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The method takes no arguments, so a null argument pointer is passed. The signature "()V"
        /// takes nothing and returns nothing.
        /// </summary>
        public unsafe void Release ()
        {
            JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod ("release.()V", this, null);
        }

        static Delegate cb_setAt_SetAt_IB_V;
#pragma warning disable 0169
        static Delegate GetSetAt_IBHandler ()
        {
            if (cb_setAt_SetAt_IB_V == null)
                cb_setAt_SetAt_IB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_V) n_SetAt_IB);
            return cb_setAt_SetAt_IB_V;
        }

        /// <summary>
        /// p1 arrives as a Java byte and stays signed, so a stored 0xFF reaches SetAt as -1.
        /// </summary>
        static void n_SetAt_IB (IntPtr jnienv, IntPtr native__this, int p0, sbyte p1)
        {
            global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidSecureMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetAt (p0, p1);
        }
#pragma warning restore 0169

        public unsafe void SetAt (int p0, sbyte p1)
        {
            // The array has two slots, the int index first and the byte value second, in the order
            // of "(IB)V".
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod ("setAt.(IB)V", this, __args);
        }

        static Delegate cb_getFormat_GetFormat_I;
#pragma warning disable 0169
        static Delegate GetGetFormatHandler ()
        {
            if (cb_getFormat_GetFormat_I == null)
                cb_getFormat_GetFormat_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormat);
            return cb_getFormat_GetFormat_I;
        }

        static int n_GetFormat (IntPtr jnienv, IntPtr native__this)
        {
            // The peer is fetched as the writable interface and then cast to the read-only one,
            // because Format belongs to that interface.
            return ((global::LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory) global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidSecureMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Format;
        }
#pragma warning restore 0169

        public unsafe int Format {
            get {
                // Goes through the read-only interface's table, because getFormat is declared on
                // that Java interface.
                return _members_com_lorbeto_interfaces_IReadOnlySecureMemory.InstanceMethods.InvokeAbstractInt32Method ("getFormat.()I", this, null);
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
        /// The result goes back to Java as a signed byte, so values range from -128 to 127.
        /// </summary>
        static sbyte n_GetAt_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            return ((global::LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory) global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidSecureMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).GetAt (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The index goes to Java as an int. The byte that comes back is signed, so a byte with all
        /// bits set reads as -1.
        /// </summary>
        public unsafe sbyte GetAt (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return _members_com_lorbeto_interfaces_IReadOnlySecureMemory.InstanceMethods.InvokeAbstractSByteMethod ("getAt.(I)B", this, __args);
        }

        static Delegate cb_length_Length_I;
#pragma warning disable 0169
        static Delegate GetLengthHandler ()
        {
            if (cb_length_Length_I == null)
                cb_length_Length_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);
            return cb_length_Length_I;
        }

        /// <summary>
        /// Uses the same cast to the read-only interface as n_GetFormat, then forwards to Length.
        /// </summary>
        static int n_Length (IntPtr jnienv, IntPtr native__this)
        {
            return ((global::LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory) global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidSecureMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Length ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls length with no arguments through the read-only table and returns its int result
        /// unchanged.
        /// </summary>
        public unsafe int Length ()
        {
            return _members_com_lorbeto_interfaces_IReadOnlySecureMemory.InstanceMethods.InvokeAbstractInt32Method ("length.()I", this, null);
        }

    }
}
