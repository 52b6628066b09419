/*
 * Connects managed code to Java objects that implement the items-source observer interface, in
 * both directions. The public members marshal their arguments into a stack-allocated JNI argument
 * array and call the matching abstract Java method on the wrapped handle. Each Java method also
 * has a static pair of members: a Get…Handler that builds a cached delegate on first use, and an
 * n_… callback. The callback turns the Java this-reference back into the managed observer and
 * forwards the raw arguments unchanged. Every lookup goes through the single static peer-members
 * table at the end of the class.
 */
using System;
using System.ComponentModel;
using Android.Runtime;

namespace VelvoTix.Android.Native.Interfaces
{
    [global::Android.Runtime.Register("com/dordelix/mvvm/interfaces/IItemsSourceObserver", DoNotGenerateAcw = true)]
    internal class IItemsSourceObserverInvoker : Java.Lang.Object, global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver
    {
        /// <summary>
        /// Adopts an existing JNI reference. The transfer argument decides whether this wrapper
        /// owns the reference and releases it, or leaves it to the caller.
        /// </summary>
        public IItemsSourceObserverInvoker(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        static nint java_class_ref => _members_com_velvotix_interfaces_IItemsSourceObserver.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_velvotix_interfaces_IItemsSourceObserver;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members_com_velvotix_interfaces_IItemsSourceObserver.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members_com_velvotix_interfaces_IItemsSourceObserver.ManagedPeerType;

        public unsafe bool IsDiffUtilSupported
        {
            get
            {
                // The signature means no arguments and a Java boolean return, which the invoke
                // call converts to a managed bool.
                const string __id = "isDiffUtilSupported.()Z";
                return _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
            }
        }

        public unsafe void BatchUpdate(global::Java.Nio.ByteBuffer? buffer, int value1, int value2, int value3)
        {
            // The signature lists a ByteBuffer followed by three ints. The argument slots filled
            // below must keep exactly this order.
            const string __id = "batchUpdate.(Ljava/nio/ByteBuffer;III)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                // A null buffer is sent as a zero handle, so Java receives null. A non-null buffer
                // is sent as its existing JNI handle, and no copy of its contents is made here.
                __args [0] = new global::Java.Interop.JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (value1);
                __args [2] = new global::Java.Interop.JniArgumentValue (value2);
                __args [3] = new global::Java.Interop.JniArgumentValue (value3);
                _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                // Keeps the buffer reachable until the Java call has returned. Without this, the
                // managed wrapper could be collected during the call, and its handle released,
                // while Java still reads it. This runs even if the invoke throws.
                global::System.GC.KeepAlive (buffer);
            }
        }

        public unsafe void BeginUpdate()
        {
            const string __id = "beginUpdate.()V";
            // Takes no arguments, so null is passed in place of an argument array.
            _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        public unsafe void EndUpdate()
        {
            const string __id = "endUpdate.()V";
            _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        public unsafe void OnItemChanged(int position)
        {
            const string __id = "onItemChanged.(I)V";
            // The one-slot array lives on this method's stack frame and is freed on return. Java
            // must not keep a pointer to it, only the int value copied into it.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args [0] = new global::Java.Interop.JniArgumentValue (position);
            _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        public unsafe void OnItemInserted(int position)
        {
            const string __id = "onItemInserted.(I)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args [0] = new global::Java.Interop.JniArgumentValue (position);
            _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        public unsafe void OnItemMoved(int fromPosition, int toPosition)
        {
            const string __id = "onItemMoved.(II)V";
            // Slot 0 is the source position and slot 1 the destination. For example,
            // OnItemMoved(2, 5) sends 2 then 5. Neither value is range-checked on this side.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args [0] = new global::Java.Interop.JniArgumentValue (fromPosition);
            __args [1] = new global::Java.Interop.JniArgumentValue (toPosition);
            _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        public unsafe void OnItemRangeChanged(int positionStart, int itemCount)
        {
            const string __id = "onItemRangeChanged.(II)V";
            // Slot 0 is the start position and slot 1 the count. For example, (3, 4) covers
            // positions 3 through 6, if Java reads them that way. The values are passed through
            // without validation.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args [0] = new global::Java.Interop.JniArgumentValue (positionStart);
            __args [1] = new global::Java.Interop.JniArgumentValue (itemCount);
            _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        public unsafe void OnItemRangeInserted(int positionStart, int itemCount)
        {
            const string __id = "onItemRangeInserted.(II)V";
            // Uses the same start-and-count layout as OnItemRangeChanged. Only the Java method
            // name differs.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args [0] = new global::Java.Interop.JniArgumentValue (positionStart);
            __args [1] = new global::Java.Interop.JniArgumentValue (itemCount);
            _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        public unsafe void OnItemRangeRemoved(int positionStart, int itemCount)
        {
            const string __id = "onItemRangeRemoved.(II)V";
            // Uses the same start-and-count layout as the other range calls. A count of zero is
            // forwarded unchanged.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args [0] = new global::Java.Interop.JniArgumentValue (positionStart);
            __args [1] = new global::Java.Interop.JniArgumentValue (itemCount);
            _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        public unsafe void OnItemRemoved(int position)
        {
            const string __id = "onItemRemoved.(I)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args [0] = new global::Java.Interop.JniArgumentValue (position);
            _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        public unsafe void OnReset()
        {
            const string __id = "onReset.()V";
            // Takes no arguments, so null is passed in place of an argument array.
            _members_com_velvotix_interfaces_IItemsSourceObserver.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        static Delegate? cb_isDiffUtilSupported_IsDiffUtilSupported_Z;
#pragma warning disable 0169
        static Delegate GetIsDiffUtilSupportedHandler()
        {
            // The delegate is built once and reused. JNINativeWrapper.CreateDelegate wraps
            // n_IsDiffUtilSupported so that managed exceptions are handled before control returns
            // to Java.
            if (cb_isDiffUtilSupported_IsDiffUtilSupported_Z is null)
                cb_isDiffUtilSupported_IsDiffUtilSupported_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsDiffUtilSupported));
            return cb_isDiffUtilSupported_IsDiffUtilSupported_Z;
        }

        static bool n_IsDiffUtilSupported(nint jnienv, nint native__this)
        {
            // DoNotTransfer leaves the Java caller as owner of native__this. The null-forgiving
            // operator assumes a managed observer is bound to the reference.
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsDiffUtilSupported;
        }
#pragma warning restore 0169

        static Delegate? cb_batchUpdate_BatchUpdate_Ljava_nio_ByteBuffer_III_V;
#pragma warning disable 0169
        static Delegate GetBatchUpdate_Ljava_nio_ByteBuffer_IIIHandler()
        {
            // The delegate type names its shape: two pointers, one object reference and three
            // ints, with a void return. It must match n_BatchUpdate_Ljava_nio_ByteBuffer_III.
            if (cb_batchUpdate_BatchUpdate_Ljava_nio_ByteBuffer_III_V is null)
                cb_batchUpdate_BatchUpdate_Ljava_nio_ByteBuffer_III_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIII_V(n_BatchUpdate_Ljava_nio_ByteBuffer_III));
            return cb_batchUpdate_BatchUpdate_Ljava_nio_ByteBuffer_III_V;
        }

        static void n_BatchUpdate_Ljava_nio_ByteBuffer_III(nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming buffer reference without taking ownership. A zero reference gives
            // null, which is passed on without a check.
            var buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(native_p0, JniHandleOwnership.DoNotTransfer);
            // p1, p2 and p3 arrive in the same order as value1, value2 and value3 on the outgoing
            // call.
            __this.BatchUpdate(buffer, p1, p2, p3);
        }
#pragma warning restore 0169

        static Delegate? cb_beginUpdate_BeginUpdate_V;
#pragma warning disable 0169
        static Delegate GetBeginUpdateHandler()
        {
            // Built once on first request and reused afterwards.
            if (cb_beginUpdate_BeginUpdate_V is null)
                cb_beginUpdate_BeginUpdate_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_BeginUpdate));
            return cb_beginUpdate_BeginUpdate_V;
        }

        static void n_BeginUpdate(nint jnienv, nint native__this)
        {
            // Looks up the managed observer for the Java this-reference and calls BeginUpdate on
            // it, with no arguments.
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.BeginUpdate();
        }
#pragma warning restore 0169

        static Delegate? cb_endUpdate_EndUpdate_V;
#pragma warning disable 0169
        static Delegate GetEndUpdateHandler()
        {
            // Shares the no-argument, void delegate shape with BeginUpdate and OnReset.
            if (cb_endUpdate_EndUpdate_V is null)
                cb_endUpdate_EndUpdate_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_EndUpdate));
            return cb_endUpdate_EndUpdate_V;
        }

        static void n_EndUpdate(nint jnienv, nint native__this)
        {
            // Resolves the managed observer and forwards to EndUpdate. This layer makes no check
            // that a BeginUpdate came first.
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.EndUpdate();
        }
#pragma warning restore 0169

        static Delegate? cb_onItemChanged_OnItemChanged_I_V;
#pragma warning disable 0169
        static Delegate GetOnItemChanged_IHandler()
        {
            // Built once on first request and reused afterwards.
            if (cb_onItemChanged_OnItemChanged_I_V is null)
                cb_onItemChanged_OnItemChanged_I_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_OnItemChanged_I));
            return cb_onItemChanged_OnItemChanged_I_V;
        }

        static void n_OnItemChanged_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The int position is forwarded exactly as Java sent it.
            __this.OnItemChanged(p0);
        }
#pragma warning restore 0169

        static Delegate? cb_onItemInserted_OnItemInserted_I_V;
#pragma warning disable 0169
        static Delegate GetOnItemInserted_IHandler()
        {
            if (cb_onItemInserted_OnItemInserted_I_V is null)
                cb_onItemInserted_OnItemInserted_I_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_OnItemInserted_I));
            return cb_onItemInserted_OnItemInserted_I_V;
        }

        static void n_OnItemInserted_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnItemInserted(p0);
        }
#pragma warning restore 0169

        static Delegate? cb_onItemMoved_OnItemMoved_II_V;
#pragma warning disable 0169
        static Delegate GetOnItemMoved_IIHandler()
        {
            // The II_V shape is shared with the range callbacks. Only the target method differs.
            if (cb_onItemMoved_OnItemMoved_II_V is null)
                cb_onItemMoved_OnItemMoved_II_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_OnItemMoved_II));
            return cb_onItemMoved_OnItemMoved_II_V;
        }

        static void n_OnItemMoved_II(nint jnienv, nint native__this, int p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // p0 is the source position and p1 the destination, in the same order as the outgoing
            // OnItemMoved.
            __this.OnItemMoved(p0, p1);
        }
#pragma warning restore 0169

        static Delegate? cb_onItemRangeChanged_OnItemRangeChanged_II_V;
#pragma warning disable 0169
        static Delegate GetOnItemRangeChanged_IIHandler()
        {
            if (cb_onItemRangeChanged_OnItemRangeChanged_II_V is null)
                cb_onItemRangeChanged_OnItemRangeChanged_II_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_OnItemRangeChanged_II));
            return cb_onItemRangeChanged_OnItemRangeChanged_II_V;
        }

        static void n_OnItemRangeChanged_II(nint jnienv, nint native__this, int p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // p0 is the start position and p1 the count, as in the outgoing call.
            __this.OnItemRangeChanged(p0, p1);
        }
#pragma warning restore 0169

        static Delegate? cb_onItemRangeInserted_OnItemRangeInserted_II_V;
#pragma warning disable 0169
        static Delegate GetOnItemRangeInserted_IIHandler()
        {
            if (cb_onItemRangeInserted_OnItemRangeInserted_II_V is null)
                cb_onItemRangeInserted_OnItemRangeInserted_II_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_OnItemRangeInserted_II));
            return cb_onItemRangeInserted_OnItemRangeInserted_II_V;
        }

        static void n_OnItemRangeInserted_II(nint jnienv, nint native__this, int p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // p0 is the start position and p1 the count, as in the outgoing call.
            __this.OnItemRangeInserted(p0, p1);
        }
#pragma warning restore 0169

        static Delegate? cb_onItemRangeRemoved_OnItemRangeRemoved_II_V;
#pragma warning disable 0169
        static Delegate GetOnItemRangeRemoved_IIHandler()
        {
            if (cb_onItemRangeRemoved_OnItemRangeRemoved_II_V is null)
                cb_onItemRangeRemoved_OnItemRangeRemoved_II_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_OnItemRangeRemoved_II));
            return cb_onItemRangeRemoved_OnItemRangeRemoved_II_V;
        }

        static void n_OnItemRangeRemoved_II(nint jnienv, nint native__this, int p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // p0 is the start position and p1 the count, as in the outgoing call.
            __this.OnItemRangeRemoved(p0, p1);
        }
#pragma warning restore 0169

        static Delegate? cb_onItemRemoved_OnItemRemoved_I_V;
#pragma warning disable 0169
        static Delegate GetOnItemRemoved_IHandler()
        {
            if (cb_onItemRemoved_OnItemRemoved_I_V is null)
                cb_onItemRemoved_OnItemRemoved_I_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_OnItemRemoved_I));
            return cb_onItemRemoved_OnItemRemoved_I_V;
        }

        static void n_OnItemRemoved_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The int position is forwarded exactly as Java sent it.
            __this.OnItemRemoved(p0);
        }
#pragma warning restore 0169

        static Delegate? cb_onReset_OnReset_V;
#pragma warning disable 0169
        static Delegate GetOnResetHandler()
        {
            if (cb_onReset_OnReset_V is null)
                cb_onReset_OnReset_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnReset));
            return cb_onReset_OnReset_V;
        }

        static void n_OnReset(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the managed observer and calls OnReset, with no arguments.
            __this.OnReset();
        }
#pragma warning restore 0169

        /// <summary>
        /// One table shared by every instance. Both directions of every method above resolve
        /// through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_IItemsSourceObserver =
            new XAPeerMembers("com/dordelix/mvvm/interfaces/IItemsSourceObserver", typeof(IItemsSourceObserverInvoker));
    }
}
