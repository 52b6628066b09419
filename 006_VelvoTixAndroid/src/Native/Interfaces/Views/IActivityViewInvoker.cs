/*
 * Wraps a Java object that implements the activity-view interface, so managed code can read its
 * activity, intent, context, state and view id. It can also ask whether the object is destroyed or
 * finishing, finish it, and set its content view. Each member pairs an outbound path, which calls
 * the abstract Java method by name and JNI signature, with an inbound static n_ method that maps
 * the Java this handle to the managed implementation and forwards to it. Methods are resolved
 * through the peer-members object of the Java interface that declares them: Context through
 * IHasContext, State through IHasStateView, ViewId through IResourceView, and the rest through
 * IActivityView.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace VelvoTix.Android.Native.Interfaces.Views
{
    /// <summary>
    /// Maps this class to the Java interface name; DoNotGenerateAcw stops the build from emitting a
    /// Java wrapper, since the interface already exists on the Java side.
    /// </summary>
    [Register("com/dordelix/mvvm/interfaces/views/IActivityView", DoNotGenerateAcw=true)]
    internal class IActivityViewInvoker : Java.Lang.Object, IActivityView
    {

        /// <summary>
        /// Lazily filled cache of the delegate Java uses to reach n_GetActivity; every later
        /// request returns the same instance.
        /// </summary>
        static Delegate? cb_getActivity_GetActivity_Ljava_lang_Object_;

        static Delegate GetGetActivityHandler ()
        {
            if (cb_getActivity_GetActivity_Ljava_lang_Object_ == null)
                cb_getActivity_GetActivity_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivity);
            return cb_getActivity_GetActivity_Ljava_lang_Object_;
        }

        static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
        {
            // The this handle is wrapped with DoNotTransfer because it belongs to the JNI call
            // frame and must not be released here.
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a new local reference to the Java peer of the managed
            // value, which Java then owns; a null Activity comes back as a null reference.
            return JNIEnv.ToLocalJniHandle (__this.Activity);
        }

        public unsafe global::Java.Lang.Object? Activity {
            get {
                const string __id = "getActivity.()Ljava/lang/Object;";
                // No arguments, so null is passed in place of an argument buffer; the result is a
                // raw JNI object reference.
                var __rm = _members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it, so repeated reads do not pile up local references; a null Java
                // result yields null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate? cb_getIntent_GetIntent_Landroid_content_Intent_;

        static Delegate GetGetIntentHandler ()
        {
            if (cb_getIntent_GetIntent_Landroid_content_Intent_ == null)
                cb_getIntent_GetIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntent);
            return cb_getIntent_GetIntent_Landroid_content_Intent_;
        }

        static IntPtr n_GetIntent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same return path as n_GetActivity, applied to the Intent value.
            return JNIEnv.ToLocalJniHandle (__this.Intent);
        }

        public unsafe global::Android.Content.Intent? Intent {
            get {
                const string __id = "getIntent.()Landroid/content/Intent;";
                var __rm = _members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Same ownership rule as Activity, but the reference is wrapped as an Intent.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate? cb_isDestroyed_IsDestroyed_Z;

        static Delegate GetIsDestroyedHandler ()
        {
            if (cb_isDestroyed_IsDestroyed_Z == null)
                cb_isDestroyed_IsDestroyed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDestroyed);
            return cb_isDestroyed_IsDestroyed_Z;
        }

        static bool n_IsDestroyed (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Booleans cross JNI by value, so no reference wrapping or release is involved.
            return __this.IsDestroyed;
        }

        public unsafe bool IsDestroyed {
            get {
                // Z in the signature marks a boolean return, which is read through the Boolean
                // invoke variant.
                const string __id = "isDestroyed.()Z";
                var __rm = _members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate? cb_isFinishing_IsFinishing_Z;

        static Delegate GetIsFinishingHandler ()
        {
            if (cb_isFinishing_IsFinishing_Z == null)
                cb_isFinishing_IsFinishing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinishing);
            return cb_isFinishing_IsFinishing_Z;
        }

        static bool n_IsFinishing (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Like n_IsDestroyed, the result is a plain value and needs no reference handling.
            return __this.IsFinishing;
        }

        public unsafe bool IsFinishing {
            get {
                const string __id = "isFinishing.()Z";
                var __rm = _members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate? cb_finish_Finish_V;

        static Delegate GetFinishHandler ()
        {
            if (cb_finish_Finish_V == null)
                cb_finish_Finish_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finish);
            return cb_finish_Finish_V;
        }

        static void n_Finish (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The call is forwarded without arguments; any exception is handled by the delegate
            // wrapper built in GetFinishHandler.
            __this.Finish ();
        }

        public unsafe void Finish ()
        {
            const string __id = "finish.()V";
            // Void call with no parameters, so no argument buffer is allocated.
            _members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate? cb_setContentView_SetContentView_I_V;

        static Delegate GetSetContentView_IHandler ()
        {
            if (cb_setContentView_SetContentView_I_V == null)
                cb_setContentView_SetContentView_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentView_I);
            return cb_setContentView_SetContentView_I_V;
        }

        static void n_SetContentView_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The int layout id arrives by value and is passed straight through.
            __this.SetContentView (p0);
        }

        public unsafe void SetContentView (int p0)
        {
            const string __id = "setContentView.(I)V";
            // A one-slot buffer on the stack; no KeepAlive is needed because an int holds no
            // managed object whose handle must stay valid.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
#pragma warning restore 0169

        /// <summary>
        /// Raw handle of the IActivityView Java interface, taken from its peer-members object.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members_com_velvotix_interfaces_views_IActivityView.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Tells the Java.Lang.Object base which Java interface this wrapper stands for.
            get { return _members_com_velvotix_interfaces_views_IActivityView; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType let the base class compare against this wrapper's
            // own Java and managed types; both come from the IActivityView peer members.
            get { return _members_com_velvotix_interfaces_views_IActivityView.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_velvotix_interfaces_views_IActivityView.ManagedPeerType; }
        }

        /// <summary>
        /// One peer-members object per Java interface, each naming this invoker as the managed
        /// type, so a method is resolved against the interface that declares it.
        /// </summary>
        static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IActivityView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IActivityView", typeof (IActivityViewInvoker));
        static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasContext = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasContext", typeof (IActivityViewInvoker));

        /// <summary>
        /// Wraps an existing Java handle; transfer decides whether this wrapper takes ownership of
        /// the reference.
        /// </summary>
        public IActivityViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

#pragma warning disable 0169
        static Delegate? cb_getContext_GetContext_Landroid_content_Context_;

        static Delegate GetGetContextHandler ()
        {
            if (cb_getContext_GetContext_Landroid_content_Context_ == null)
                cb_getContext_GetContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
            return cb_getContext_GetContext_Landroid_content_Context_;
        }

        static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The context goes back to Java as a fresh local reference, or a null reference when
            // Context is null.
            return JNIEnv.ToLocalJniHandle (__this.Context);
        }

        public unsafe global::Android.Content.Context? Context {
            get {
                const string __id = "getContext.()Landroid/content/Context;";
                // Looked up through the IHasContext members rather than IActivityView, so
                // getContext is resolved on that interface type.
                var __rm = _members_com_velvotix_interfaces_views_IHasContext.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0169
        static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasLifecycleView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasLifecycleView", typeof (IActivityViewInvoker));
        /// <summary>
        /// Both the State getter and the State setter call through this object.
        /// </summary>
        static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasStateView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasStateView", typeof (IActivityViewInvoker));

#pragma warning disable 0169
        static Delegate? cb_getState_GetState_Ljava_lang_Object_;

        static Delegate GetGetStateHandler ()
        {
            if (cb_getState_GetState_Ljava_lang_Object_ == null)
                cb_getState_GetState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
            return cb_getState_GetState_Ljava_lang_Object_;
        }

        static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed State to Java as a new local reference, as the other object
            // getters do.
            return JNIEnv.ToLocalJniHandle (__this.State);
        }


#pragma warning disable 0169
        static Delegate? cb_setState_SetState_Ljava_lang_Object__V;

        static Delegate GetSetState_Ljava_lang_Object_Handler ()
        {
            if (cb_setState_SetState_Ljava_lang_Object__V == null)
                cb_setState_SetState_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetState_Ljava_lang_Object_);
            return cb_setState_SetState_Ljava_lang_Object__V;
        }

        static void n_SetState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The incoming state object is wrapped without taking ownership, because the reference
            // belongs to the JNI call frame.
            var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Assigning through the property routes the Java setState call into the managed
            // implementation's State setter.
            __this.State = p0;
        }
#pragma warning restore 0169

        public unsafe global::Java.Lang.Object? State {
            get {
                const string __id = "getState.()Ljava/lang/Object;";
                // The read and write paths both resolve their methods on the IHasStateView
                // interface.
                var __rm = _members_com_velvotix_interfaces_views_IHasStateView.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "setState.(Ljava/lang/Object;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null value is sent to Java as a null reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members_com_velvotix_interfaces_views_IHasStateView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the value reachable until setState returns, so its handle stays valid
                    // while Java reads it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }
        /// <summary>
        /// Only ViewId resolves its method through this object.
        /// </summary>
        static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IResourceView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IResourceView", typeof (IActivityViewInvoker));

        
#pragma warning disable 0169
        static Delegate? cb_getViewId_GetViewId_I;

        static Delegate GetGetViewIdHandler ()
        {
            if (cb_getViewId_GetViewId_I == null)
                cb_getViewId_GetViewId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewId);
            return cb_getViewId_GetViewId_I;
        }

        static int n_GetViewId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The int view id is returned to Java by value.
            return __this.ViewId;
        }

        public unsafe int ViewId {
            get {
                const string __id = "getViewId.()I";
                var __rm = _members_com_velvotix_interfaces_views_IResourceView.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }
#pragma warning restore 0169
    }
}
