/*
 * Lets managed code call a Java object that implements the window-attach interface, and lets Java
 * call a managed implementation of the same interface. Outbound calls put the view handle and the
 * int into a stack buffer. They then invoke the abstract Java method by its name and JNI signature
 * through the shared peer-members object. Inbound calls enter through the static n_ methods, which
 * turn the raw JNI handles back into managed objects and forward them to the interface. The
 * delegate fields each cache one wrapped delegate per callback, built on first request by the
 * matching Get...Handler method.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
namespace VelvoTix.Android.Native.Interfaces
{
    /// <summary>
    /// Binds this class to the Java interface name and tells the build not to emit a Java callable
    /// wrapper for it, because the Java type already exists.
    /// </summary>
    [Register("com/dordelix/mvvm/interfaces/IWindowAttachAwareItemsSourceProvider", DoNotGenerateAcw=true)]
    internal class IWindowAttachAwareItemsSourceProviderInvoker : Java.Lang.Object, IWindowAttachAwareItemsSourceProvider
    {

        /// <summary>
        /// Null until the handler getter below first runs; after that it holds the same delegate
        /// for every later request.
        /// </summary>
        static Delegate? cb_onViewAttachedToWindow_OnViewAttachedToWindow_Landroid_view_View_I_V;

        static Delegate GetOnViewAttachedToWindow_Landroid_view_View_IHandler ()
        {
            if (cb_onViewAttachedToWindow_OnViewAttachedToWindow_Landroid_view_View_I_V == null)
                cb_onViewAttachedToWindow_OnViewAttachedToWindow_Landroid_view_View_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnViewAttachedToWindow_Landroid_view_View_I);
            return cb_onViewAttachedToWindow_OnViewAttachedToWindow_Landroid_view_View_I_V;
        }

        static void n_OnViewAttachedToWindow_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            // DoNotTransfer is used because handles passed into a native callback belong to the
            // JNI call frame, so the wrapper must not release them.
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.IWindowAttachAwareItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the managed implementation; the int passes through by value unchanged.
            __this.OnViewAttachedToWindow (p0, p1);
        }

#pragma warning disable 0169
        static Delegate? cb_onViewDetachedFromWindow_OnViewDetachedFromWindow_Landroid_view_View_I_V;

        static Delegate GetOnViewDetachedFromWindow_Landroid_view_View_IHandler ()
        {
            if (cb_onViewDetachedFromWindow_OnViewDetachedFromWindow_Landroid_view_View_I_V == null)
                cb_onViewDetachedFromWindow_OnViewDetachedFromWindow_Landroid_view_View_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnViewDetachedFromWindow_Landroid_view_View_I);
            return cb_onViewDetachedFromWindow_OnViewDetachedFromWindow_Landroid_view_View_I_V;
        }

        static void n_OnViewDetachedFromWindow_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.IWindowAttachAwareItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnViewDetachedFromWindow (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr java_class_ref {
            get { return _members_com_velvotix_interfaces_IWindowAttachAwareItemsSourceProvider.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_velvotix_interfaces_IWindowAttachAwareItemsSourceProvider; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_velvotix_interfaces_IWindowAttachAwareItemsSourceProvider.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_velvotix_interfaces_IWindowAttachAwareItemsSourceProvider.ManagedPeerType; }
        }

        /// <summary>
        /// The single peer-members object for this class: it names the Java interface and resolves
        /// method IDs for the invoke calls below, and JniPeerMembers, ThresholdClass and
        /// ThresholdType all read from it.
        /// </summary>
        static readonly JniPeerMembers _members_com_velvotix_interfaces_IWindowAttachAwareItemsSourceProvider = new XAPeerMembers ("com/dordelix/mvvm/interfaces/IWindowAttachAwareItemsSourceProvider", typeof (IWindowAttachAwareItemsSourceProviderInvoker));

        /// <summary>
        /// The runtime uses this to wrap a handle to a Java object that implements the interface;
        /// transfer decides whether this wrapper takes over the reference.
        /// </summary>
        public IWindowAttachAwareItemsSourceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }


        public unsafe void OnViewAttachedToWindow (global::Android.Views.View p0, int p1)
        {
            // Method name plus JNI signature: a View and an int in, void out; it must match the
            // Java declaration exactly or the method lookup fails.
            const string __id = "onViewAttachedToWindow.(Landroid/view/View;I)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null view is sent to Java as a null reference rather than dereferenced.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                _members_com_velvotix_interfaces_IWindowAttachAwareItemsSourceProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps p0 reachable until the JNI call has returned, so its handle stays valid
                // while Java uses it even if nothing else still references the view.
                global::System.GC.KeepAlive (p0);
            }
        }


        public unsafe void OnViewDetachedFromWindow (global::Android.Views.View p0, int p1)
        {
            // Same signature shape as the attach call; only the Java method name differs.
            const string __id = "onViewDetachedFromWindow.(Landroid/view/View;I)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                _members_com_velvotix_interfaces_IWindowAttachAwareItemsSourceProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

    }
}
