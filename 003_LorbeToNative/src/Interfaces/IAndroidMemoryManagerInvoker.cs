/*
 * Bridges a Java memory-manager object and managed code through JNI, in both directions. Managed
 * callers use Alloc, AllocSecureMemory and Free, which put their arguments in a stack array and
 * call the Java method found by name and JNI signature. That lookup goes through one static member
 * table shared by every instance. Calls from Java enter through the static n_ methods, which find
 * the managed peer for the incoming handle and forward to the same member. The Get…Handler methods
 * build the delegate for each n_ method on first use and cache it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    [global::Android.Runtime.Register ("com/selnerex/wallet/interfaces/IMemoryManager", DoNotGenerateAcw=true)]
    internal class IAndroidMemoryManagerInvoker : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.IAndroidMemoryManager {
        /// <summary>
        /// Belongs to the class, so all instances share it. It resolves and caches the JNI method
        /// IDs that the InvokeAbstract calls below look up by name and signature.
        /// </summary>
        static readonly JniPeerMembers _members_com_lorbeto_interfaces_IMemoryManager = new XAPeerMembers ("com/selnerex/wallet/interfaces/IMemoryManager", typeof (IAndroidMemoryManagerInvoker));
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_lorbeto_interfaces_IMemoryManager; }
        }

        static IntPtr java_class_ref {
            get { return _members_com_lorbeto_interfaces_IMemoryManager.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The base Java.Lang.Object uses this Java class handle, together with ThresholdType, to
        /// decide how calls on this peer are dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_lorbeto_interfaces_IMemoryManager.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_lorbeto_interfaces_IMemoryManager.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. The transfer argument tells the base
        /// constructor whether to copy the incoming handle, take it over or leave it alone.
        /// </summary>
        public IAndroidMemoryManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        static Delegate cb_alloc_Alloc_I_Ljava_nio_Buffer_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate is created only when the cached field is still null. Later calls return the
        /// same cached instance.
        /// </summary>
        static Delegate GetAlloc_IHandler ()
        {
            if (cb_alloc_Alloc_I_Ljava_nio_Buffer_ == null)
                cb_alloc_Alloc_I_Ljava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Alloc_I);
            return cb_alloc_Alloc_I_Ljava_nio_Buffer_;
        }

        /// <summary>
        /// DoNotTransfer leaves the incoming reference owned by the Java caller. The Buffer that
        /// Alloc returns goes back to Java as a new local JNI reference.
        /// </summary>
        static IntPtr n_Alloc_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidMemoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Alloc (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// The signature "alloc.(I)Ljava/nio/Buffer;" means the method takes one Java int and
        /// returns a Buffer. p0 is passed unchanged as that int.
        /// </summary>
        public unsafe global::Java.Nio.Buffer Alloc (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // TransferLocalRef hands the local reference from the call to the returned wrapper, so
            // it does not stay behind in the current JNI frame.
            return global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod ("alloc.(I)Ljava/nio/Buffer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_allocSecureMemory_AllocSecureMemory_II_Lcom_lorbeto_interfaces_ISecureMemory_;
#pragma warning disable 0169
        static Delegate GetAllocSecureMemory_IIHandler ()
        {
            if (cb_allocSecureMemory_AllocSecureMemory_II_Lcom_lorbeto_interfaces_ISecureMemory_ == null)
                cb_allocSecureMemory_AllocSecureMemory_II_Lcom_lorbeto_interfaces_ISecureMemory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_AllocSecureMemory_II);
            return cb_allocSecureMemory_AllocSecureMemory_II_Lcom_lorbeto_interfaces_ISecureMemory_;
        }

        /// <summary>
        /// Follows the same path as n_Alloc_I, forwarding both int arguments in their order.
        /// </summary>
        static IntPtr n_AllocSecureMemory_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidMemoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllocSecureMemory (p0, p1));
        }
#pragma warning restore 0169

        public unsafe global::LorbeTo.Native.Interfaces.IAndroidSecureMemory AllocSecureMemory (int p0, int p1)
        {
            // The arguments fill the array in declaration order, p0 and then p1, to match the (II)
            // part of the signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidSecureMemory> (JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod ("allocSecureMemory.(II)Lcom/selnerex/wallet/interfaces/ISecureMemory;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_free_Free_Ljava_nio_Buffer__V;
#pragma warning disable 0169
        static Delegate GetFree_Ljava_nio_Buffer_Handler ()
        {
            if (cb_free_Free_Ljava_nio_Buffer__V == null)
                cb_free_Free_Ljava_nio_Buffer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Free_Ljava_nio_Buffer_);
            return cb_free_Free_Ljava_nio_Buffer__V;
        }

        /// <summary>
        /// Both handles stay with the Java caller, so neither wrapper takes ownership of them.
        /// </summary>
        static void n_Free_Ljava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::LorbeTo.Native.Interfaces.IAndroidMemoryManager __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidMemoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Nio.Buffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Free (p0);
        }
#pragma warning restore 0169

        public unsafe void Free (global::Java.Nio.Buffer p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null buffer is sent as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod ("free.(Ljava/nio/Buffer;)V", this, __args);
            } finally {
                // Runs even when the call throws. It keeps p0 reachable until the Java call has
                // returned, so its handle cannot be released while Java still uses it.
                global::System.GC.KeepAlive (p0);
            }
        }

    }
}
