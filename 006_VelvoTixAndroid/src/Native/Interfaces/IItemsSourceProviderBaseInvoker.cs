/*
 * Connects managed code to a Java items-source provider, which reports a count, per-position
 * titles and a behavior object, and keeps a set of observers. Outgoing members call the abstract
 * Java methods on the wrapped handle. Returned Java objects are wrapped with TransferLocalRef, so
 * the local reference passes to the managed wrapper. The n_… callbacks, reached through lazily
 * cached delegates, go the other way. They find the managed provider for a Java reference, call
 * the member, and convert object results into new local JNI references for Java to receive.
 */
using System;
using System.ComponentModel;
using Android.Runtime;

namespace VelvoTix.Android.Native.Interfaces
{
    [global::Android.Runtime.Register("com/dordelix/mvvm/interfaces/IItemsSourceProviderBase", DoNotGenerateAcw = true)]
    internal class IItemsSourceProviderBaseInvoker : Java.Lang.Object, global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase
    {
        /// <summary>
        /// Adopts an existing JNI reference. The transfer argument decides whether this wrapper
        /// owns the reference and releases it.
        /// </summary>
        public IItemsSourceProviderBaseInvoker(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        static nint java_class_ref => _members_com_velvotix_interfaces_IItemsSourceProviderBase.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_velvotix_interfaces_IItemsSourceProviderBase;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members_com_velvotix_interfaces_IItemsSourceProviderBase.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members_com_velvotix_interfaces_IItemsSourceProviderBase.ManagedPeerType;

        public unsafe global::Java.Lang.Object? Behavior
        {
            get
            {
                const string __id = "getBehavior.()Ljava/lang/Object;";
                // TransferLocalRef hands the local reference from the call to the new wrapper,
                // which becomes responsible for releasing it. The null-forgiving operator does not
                // stop a null Java result from reaching the caller.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle,
                    JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe int Count
        {
            get
            {
                const string __id = "getCount.()I";
                // The signature means no arguments and an int return. The count is returned
                // exactly as Java reports it.
                return _members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
            }
        }

        public unsafe void AddObserver(global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver observer)
        {
            const string __id = "addObserver.(Lcom/dordelix/mvvm/interfaces/IItemsSourceObserver;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null observer is sent as a zero handle. A non-null observer must be a
                // Java.Lang.Object at runtime, or the cast throws InvalidCastException before any
                // Java call is made.
                __args [0] = new global::Java.Interop.JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
                _members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                // Keeps the observer reachable until Java has received its handle, even if the
                // invoke throws.
                global::System.GC.KeepAlive (observer);
            }
        }

        public unsafe global::Java.Lang.ICharSequence? GetItemTitleFormatted(int position)
        {
            // The Java method is getItemTitle, returning a CharSequence. The managed name carries
            // the Formatted suffix because it returns ICharSequence rather than string.
            const string __id = "getItemTitle.(I)Ljava/lang/CharSequence;";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args [0] = new global::Java.Interop.JniArgumentValue (position);
            // The returned local reference is transferred to the wrapper. A null Java result gives
            // null.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle,
                JniHandleOwnership.TransferLocalRef);
        }

        public unsafe void RemoveObserver(global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver observer)
        {
            const string __id = "removeObserver.(Lcom/dordelix/mvvm/interfaces/IItemsSourceObserver;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // Uses the same marshaling as AddObserver, so the same cast rule applies to the
                // observer passed in.
                __args [0] = new global::Java.Interop.JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
                _members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (observer);
            }
        }

        static Delegate? cb_getBehavior_GetBehavior_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetGetBehaviorHandler()
        {
            // Built once on first request and reused afterwards.
            if (cb_getBehavior_GetBehavior_Ljava_lang_Object_ is null)
                cb_getBehavior_GetBehavior_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBehavior));
            return cb_getBehavior_GetBehavior_Ljava_lang_Object_;
        }

        static IntPtr n_GetBehavior(nint jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Creates a new local reference for Java to receive as the return value. A null
            // Behavior becomes a zero handle.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Behavior);
        }
#pragma warning restore 0169

        static Delegate? cb_getCount_GetCount_I;
#pragma warning disable 0169
        static Delegate GetGetCountHandler()
        {
            if (cb_getCount_GetCount_I is null)
                cb_getCount_GetCount_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCount));
            return cb_getCount_GetCount_I;
        }

        static int n_GetCount(nint jnienv, nint native__this)
        {
            // DoNotTransfer leaves the Java caller as owner of native__this. The count is returned
            // unchanged.
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Count;
        }
#pragma warning restore 0169

        static Delegate? cb_addObserver_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V;
#pragma warning disable 0169
        static Delegate GetAddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_Handler()
        {
            if (cb_addObserver_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V is null)
                cb_addObserver_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_));
            return cb_addObserver_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V;
        }

        static void n_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming observer reference without taking ownership. If Java passes null,
            // the null-forgiving operator still sends it on to AddObserver.
            var observer = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddObserver(observer!);
        }
#pragma warning restore 0169

        static Delegate? cb_getItemTitle_GetItemTitle_I_Ljava_lang_CharSequence_;
#pragma warning disable 0169
        static Delegate GetGetItemTitle_IHandler()
        {
            if (cb_getItemTitle_GetItemTitle_I_Ljava_lang_CharSequence_ is null)
                cb_getItemTitle_GetItemTitle_I_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetItemTitle_I));
            return cb_getItemTitle_GetItemTitle_I_Ljava_lang_CharSequence_;
        }

        static IntPtr n_GetItemTitle_I(nint jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed title into a new local CharSequence reference for Java. A null
            // title becomes a zero handle.
            return global::Android.Runtime.CharSequence.ToLocalJniHandle(__this.GetItemTitleFormatted(p0));
        }
#pragma warning restore 0169

        static Delegate? cb_removeObserver_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V;
#pragma warning disable 0169
        static Delegate GetRemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_Handler()
        {
            if (cb_removeObserver_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V is null)
                cb_removeObserver_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_));
            return cb_removeObserver_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V;
        }

        static void n_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the observer without taking ownership, the same way as the add callback.
            var observer = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveObserver(observer!);
        }
#pragma warning restore 0169

        /// <summary>
        /// One table shared by every instance. Every call in both directions resolves its Java
        /// method id through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_IItemsSourceProviderBase =
            new XAPeerMembers("com/dordelix/mvvm/interfaces/IItemsSourceProviderBase", typeof(IItemsSourceProviderBaseInvoker));
    }
}
