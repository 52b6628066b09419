/*
 * Lets managed code call a Java object that implements the fragment view interface, and lets Java
 * call a managed implementation of it. Each public member invokes the Java method through the
 * peer-member table of the interface that declares it. Each static n_ callback, whose delegate is
 * cached in a static field on first request, resolves the managed peer from the JNI handle and
 * forwards the call. Context, state and view id come from the parent interfaces, so they are cast
 * to those interfaces and use those tables.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced; this type only wraps Java
	/// instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordelix/mvvm/interfaces/views/IFragmentView", DoNotGenerateAcw=true)]
	internal class IFragmentViewInvoker : Java.Lang.Object, IFragmentView {
		static Delegate? cb_getFragment_GetFragment_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the getFragment delegate on the first request; later calls return the
		/// same instance.
		/// </summary>
		static Delegate GetGetFragmentHandler ()
		{
			if (cb_getFragment_GetFragment_Ljava_lang_Object_ == null)
				cb_getFragment_GetFragment_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFragment);
			return cb_getFragment_GetFragment_Ljava_lang_Object_;
		}

		/// <summary>
		/// Unlike the dialog invoker, getFragment is declared directly on IFragmentView, so no cast
		/// is needed before returning the result as a local reference.
		/// </summary>
		static IntPtr n_GetFragment (IntPtr jnienv, IntPtr native__this)
		{
			IFragmentView __this = global::Java.Lang.Object.GetObject<IFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Fragment);
		}
#pragma warning restore 0169

		/// <summary>
		/// TransferLocalRef makes GetObject the owner of the returned local reference, so the raw
		/// handle must not be reused.
		/// </summary>
		public unsafe global::Java.Lang.Object? Fragment {
			get {
				const string __id = "getFragment.()Ljava/lang/Object;";
				var __rm = _members_com_velvotix_interfaces_views_IFragmentView.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_setViewResourceId_SetViewResourceId_I_V;
#pragma warning disable 0169
		static Delegate GetSetViewResourceId_IHandler ()
		{
			if (cb_setViewResourceId_SetViewResourceId_I_V == null)
				cb_setViewResourceId_SetViewResourceId_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetViewResourceId_I);
			return cb_setViewResourceId_SetViewResourceId_I_V;
		}

		static void n_SetViewResourceId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IFragmentView __this = global::Java.Lang.Object.GetObject<IFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the resource id from Java unchanged to the managed implementation.
			__this.SetViewResourceId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the resource id to the Java setViewResourceId in a one-slot stack argument array
		/// that is freed when the method returns.
		/// </summary>
		public unsafe void SetViewResourceId (int viewResourceId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewResourceId);
			_members_com_velvotix_interfaces_views_IFragmentView.InstanceMethods.InvokeAbstractVoidMethod ("setViewResourceId.(I)V", this, __args);
		}

		static Delegate? cb_getContext_GetContext_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext_GetContext_Landroid_content_Context_ == null)
				cb_getContext_GetContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext_GetContext_Landroid_content_Context_;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			IFragmentView __this = global::Java.Lang.Object.GetObject<IFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Cast to IHasContext because getContext belongs to that parent interface.
			return JNIEnv.ToLocalJniHandle (((IHasContext) __this).Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up through the IHasContext table, not the IFragmentView table, because method
		/// lookup depends on the declaring interface.
		/// </summary>
		public unsafe global::Android.Content.Context? Context {
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				var __rm = _members_com_velvotix_interfaces_views_IHasContext.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getState_GetState_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState_GetState_Ljava_lang_Object_ == null)
				cb_getState_GetState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState_GetState_Ljava_lang_Object_;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			IFragmentView __this = global::Java.Lang.Object.GetObject<IFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((IHasStateView) __this).State);
		}
#pragma warning restore 0169

		static Delegate? cb_setState_SetState_Ljava_lang_Object__V;
#pragma warning disable 0169
		static Delegate GetSetState_Ljava_lang_Object_Handler ()
		{
			if (cb_setState_SetState_Ljava_lang_Object__V == null)
				cb_setState_SetState_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetState_Ljava_lang_Object_);
			return cb_setState_SetState_Ljava_lang_Object__V;
		}

		/// <summary>
		/// The incoming state reference belongs to the JNI caller, so it is wrapped with
		/// DoNotTransfer before it is assigned.
		/// </summary>
		static void n_SetState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IFragmentView __this = global::Java.Lang.Object.GetObject<IFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			((IHasStateView) __this).State = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// get and set use the IHasStateView table; any java.lang.Object can be stored or returned.
		/// </summary>
		public unsafe global::Java.Lang.Object? State {
			get {
				const string __id = "getState.()Ljava/lang/Object;";
				var __rm = _members_com_velvotix_interfaces_views_IHasStateView.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "setState.(Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null state is sent to Java as handle zero, and a non-null state as the
					// peer's own handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members_com_velvotix_interfaces_views_IHasStateView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value from being collected before the Java call completes, so its
					// handle stays valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getViewId_GetViewId_I;
#pragma warning disable 0169
		static Delegate GetGetViewIdHandler ()
		{
			if (cb_getViewId_GetViewId_I == null)
				cb_getViewId_GetViewId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewId);
			return cb_getViewId_GetViewId_I;
		}

		static int n_GetViewId (IntPtr jnienv, IntPtr native__this)
		{
			IFragmentView __this = global::Java.Lang.Object.GetObject<IFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ViewId comes from the IResourceView parent interface, so the peer is cast before it
			// is read.
			return ((IResourceView) __this).ViewId;
		}
#pragma warning restore 0169

		/// <summary>
		/// getViewId returns a plain int, so no reference ownership is involved.
		/// </summary>
		public unsafe int ViewId {
			get {
				return _members_com_velvotix_interfaces_views_IResourceView.InstanceMethods.InvokeAbstractInt32Method ("getViewId.()I", this, null);
			}
		}

	/// <summary>
	/// Handle of the fragment view interface class, taken from its peer-member table.
	/// </summary>
	static nint java_class_ref => _members_com_velvotix_interfaces_views_IFragmentView.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// The base class uses this table as the member table for this object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members_com_velvotix_interfaces_views_IFragmentView; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_velvotix_interfaces_views_IFragmentView.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_velvotix_interfaces_views_IFragmentView.ManagedPeerType; }
		}

		/// <summary>
		/// One table per interface in the hierarchy. Each maps the Java interface name to this
		/// invoker so that method IDs are resolved on the declaring interface.
		/// </summary>
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IFragmentView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IFragmentView", typeof (IFragmentViewInvoker));
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasContext = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasContext", typeof (IFragmentViewInvoker));
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasLifecycleView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasLifecycleView", typeof (IFragmentViewInvoker));
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasStateView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasStateView", typeof (IFragmentViewInvoker));
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IResourceView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IResourceView", typeof (IFragmentViewInvoker));

		/// <summary>
		/// Wraps a Java handle that already exists; the ownership passed in decides whether the
		/// base class takes over the reference.
		/// </summary>
		public IFragmentViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
