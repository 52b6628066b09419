/*
 * Bridges a Java binding-callback interface with three void methods: Bind takes one object,
 * OnSetView takes two, and SetViewAccessor takes an IViewAttributeAccessor. Outbound calls convert
 * each argument to its JNI handle, sending null as a null reference. They then invoke the abstract
 * Java method through a single peer-members object, keeping the arguments alive until the call
 * returns. Inbound calls arrive at the static n_ methods, which wrap the incoming handles without
 * taking ownership and forward them to the managed implementation. Each delegate field caches one
 * callback wrapper, built on first request.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace VelvoTix.Android.Native.Interfaces.Views
{
    [Register("com/dordelix/mvvm/interfaces/views/IBindViewCallback", DoNotGenerateAcw=true)]
    internal class IBindViewCallbackInvoker : Java.Lang.Object, IBindViewCallback
    {

        /// <summary>
        /// Holds the wrapped delegate for n_Bind_Ljava_lang_Object_ once the getter below has first
        /// been called.
        /// </summary>
        static Delegate? cb_bind_Bind_Ljava_lang_Object__V;

        static Delegate GetBind_Ljava_lang_Object_Handler ()
        {
            if (cb_bind_Bind_Ljava_lang_Object__V == null)
                cb_bind_Bind_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Bind_Ljava_lang_Object_);
            return cb_bind_Bind_Ljava_lang_Object__V;
        }

        static void n_Bind_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because Java still owns the handles passed into the callback.
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IBindViewCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The bound object is wrapped as a plain Java.Lang.Object; its concrete type is left
            // to the implementation.
            var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Bind (p0);
        }

        static Delegate? cb_onSetView_OnSetView_Ljava_lang_Object_Ljava_lang_Object__V;

        static Delegate GetOnSetView_Ljava_lang_Object_Ljava_lang_Object_Handler ()
        {
            if (cb_onSetView_OnSetView_Ljava_lang_Object_Ljava_lang_Object__V == null)
                cb_onSetView_OnSetView_Ljava_lang_Object_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSetView_Ljava_lang_Object_Ljava_lang_Object_);
            return cb_onSetView_OnSetView_Ljava_lang_Object_Ljava_lang_Object__V;
        }

        static void n_OnSetView_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IBindViewCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Both arguments are wrapped the same way, without taking ownership, before the single
            // forward call.
            var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSetView (p0, p1);
        }

        static Delegate? cb_setViewAccessor_SetViewAccessor_Lcom_velvotix_interfaces_views_IViewAttributeAccessor__V;

        static Delegate GetSetViewAccessor_Lcom_velvotix_interfaces_views_IViewAttributeAccessor_Handler ()
        {
            if (cb_setViewAccessor_SetViewAccessor_Lcom_velvotix_interfaces_views_IViewAttributeAccessor__V == null)
                cb_setViewAccessor_SetViewAccessor_Lcom_velvotix_interfaces_views_IViewAttributeAccessor__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewAccessor_Lcom_velvotix_interfaces_views_IViewAttributeAccessor_);
            return cb_setViewAccessor_SetViewAccessor_Lcom_velvotix_interfaces_views_IViewAttributeAccessor__V;
        }

        static void n_SetViewAccessor_Lcom_velvotix_interfaces_views_IViewAttributeAccessor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IBindViewCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The accessor handle is wrapped as the IViewAttributeAccessor interface, so the
            // implementation receives a callable accessor instead of a bare object.
            var p0 = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetViewAccessor (p0);
        }

        static IntPtr java_class_ref {
            // Raw handle of the Java callback interface, taken from the peer-members object.
            get { return _members_com_velvotix_interfaces_views_IBindViewCallback.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_velvotix_interfaces_views_IBindViewCallback; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_velvotix_interfaces_views_IBindViewCallback.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // ThresholdType and ThresholdClass both come from the same peer-members object, so the
            // base class sees this wrapper's own Java and managed types.
            get { return _members_com_velvotix_interfaces_views_IBindViewCallback.ManagedPeerType; }
        }

        /// <summary>
        /// The only peer-members object in this class; all three outbound calls resolve their Java
        /// methods through it.
        /// </summary>
        static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IBindViewCallback = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IBindViewCallback", typeof (IBindViewCallbackInvoker));

        /// <summary>
        /// The runtime uses this to wrap a handle to a Java object that implements the callback;
        /// transfer sets reference ownership.
        /// </summary>
        public IBindViewCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }


        public unsafe void Bind (global::Java.Lang.Object? p0)
        {
            // Method name plus JNI signature: one Object argument and a void return; it must match
            // the Java declaration.
            const string __id = "bind.(Ljava/lang/Object;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null p0 is sent to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members_com_velvotix_interfaces_views_IBindViewCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps p0 reachable until bind returns, so its handle is not released while Java
                // uses it.
                global::System.GC.KeepAlive (p0);
            }
        }


        public unsafe void OnSetView (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
        {
            const string __id = "onSetView.(Ljava/lang/Object;Ljava/lang/Object;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The second slot follows the same null rule as the first.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members_com_velvotix_interfaces_views_IBindViewCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                // Both arguments stay reachable because both of their handles sit in the buffer
                // during the call.
                global::System.GC.KeepAlive (p1);
            }
        }


        public unsafe void SetViewAccessor (global::VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessor p0)
        {
            // The parameter type in the signature is the accessor's Java interface, so the lookup
            // needs that exact type name.
            const string __id = "setViewAccessor.(Lcom/dordelix/mvvm/interfaces/views/IViewAttributeAccessor;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // The cast requires p0 to be a Java.Lang.Object at run time to reach its handle;
                // an implementation that is not one throws InvalidCastException here.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members_com_velvotix_interfaces_views_IBindViewCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the accessor alive until setViewAccessor returns.
                global::System.GC.KeepAlive (p0);
            }
        }

    }
}
