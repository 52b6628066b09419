/*
 * Wraps a Java object that implements INativeFragmentView so that C# can reach its fragment,
 * context, state, view id and view-resource setter over JNI. In the other direction, Java can call
 * a managed implementation through the static n_ callbacks. Each callback delegate is created on
 * first request by its Get...Handler method and then cached. Outgoing calls use the members object
 * of the Java interface that declares each method. For example, getFragment and setViewResourceId
 * go to IFragmentView, and getContext, getState and getViewId go to their own parent interfaces.
 */
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// Binds to the existing Java interface by this exact name; no Java wrapper class is produced for
/// it.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/INativeFragmentView", DoNotGenerateAcw=true)]
internal class INativeFragmentViewInvoker : Object, INativeFragmentView {
	static Delegate? cb_getFragment_GetFragment_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// Caches the getFragment callback delegate in the static field after the first request, so
	/// every later request returns that same delegate.
	/// </summary>
	static Delegate GetGetFragmentHandler ()
	{
		if (cb_getFragment_GetFragment_Ljava_lang_Object_ == null)
			cb_getFragment_GetFragment_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFragment);
		return cb_getFragment_GetFragment_Ljava_lang_Object_;
	}

	static IntPtr n_GetFragment (nint jnienv, nint native__this)
	{
		// DoNotTransfer keeps the Java caller as owner of native__this, so the temporary wrapper
		// does not delete it.
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The fragment goes back to Java as a new local reference made from the managed object.
		return JNIEnv.ToLocalJniHandle (__this.Fragment);
	}

	static Delegate? cb_setViewResourceId_SetViewResourceId_I_V;
	static Delegate GetSetViewResourceId_IHandler ()
	{
		if (cb_setViewResourceId_SetViewResourceId_I_V == null)
			cb_setViewResourceId_SetViewResourceId_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetViewResourceId_I);
		return cb_setViewResourceId_SetViewResourceId_I_V;
	}

	/// <summary>
	/// The int is passed through by value; for example, a resource id of 7 from Java reaches
	/// SetViewResourceId as 7.
	/// </summary>
	static void n_SetViewResourceId_I (nint jnienv, nint native__this, int p0)
	{
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetViewResourceId (p0);
	}

	static Delegate? cb_getContext_GetContext_Landroid_content_Context_;
	static Delegate GetGetContextHandler ()
	{
		if (cb_getContext_GetContext_Landroid_content_Context_ == null)
			cb_getContext_GetContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
		return cb_getContext_GetContext_Landroid_content_Context_;
	}

	static IntPtr n_GetContext (nint jnienv, nint native__this)
	{
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Context);
	}

	static Delegate? cb_getState_GetState_Ljava_lang_Object_;
	static Delegate GetGetStateHandler ()
	{
		if (cb_getState_GetState_Ljava_lang_Object_ == null)
			cb_getState_GetState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
		return cb_getState_GetState_Ljava_lang_Object_;
	}

	static IntPtr n_GetState (nint jnienv, nint native__this)
	{
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.State);
	}

	static Delegate? cb_setState_SetState_Ljava_lang_Object__V;
	static Delegate GetSetState_Ljava_lang_Object_Handler ()
	{
		if (cb_setState_SetState_Ljava_lang_Object__V == null)
			cb_setState_SetState_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetState_Ljava_lang_Object_);
		return cb_setState_SetState_Ljava_lang_Object__V;
	}

	static void n_SetState_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The argument handle is wrapped without taking ownership, in the same way as
		// native__this.
		var p0 = Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.State = p0;
	}

	static Delegate? cb_getViewId_GetViewId_I;
	static Delegate GetGetViewIdHandler ()
	{
		if (cb_getViewId_GetViewId_I == null)
			cb_getViewId_GetViewId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewId);
		return cb_getViewId_GetViewId_I;
	}

	static int n_GetViewId (nint jnienv, nint native__this)
	{
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the int directly, with none of the handle conversion the object callbacks need.
		return __this.ViewId;
	}
#pragma warning restore 0169

	static IntPtr java_class_ref {
		get { return _members_com_velvotix_interfaces_views_INativeFragmentView.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Reports the INativeFragmentView members object to the base class; the individual calls
		// below use the members objects of the parent interfaces.
		get { return _members_com_velvotix_interfaces_views_INativeFragmentView; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_com_velvotix_interfaces_views_INativeFragmentView.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_velvotix_interfaces_views_INativeFragmentView.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java handle; transfer decides whether this wrapper takes ownership of it.
	/// </summary>
	public INativeFragmentViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public unsafe Java.Lang.Object? Fragment {
		get {
			// getFragment is declared on IFragmentView, so it is resolved there; TransferLocalRef
			// lets the wrapper free the returned local reference.
			return Java.Lang.Object.GetObject<Java.Lang.Object> (_members_com_velvotix_interfaces_views_IFragmentView.InstanceMethods.InvokeAbstractObjectMethod ("getFragment.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe void SetViewResourceId (int p0)
	{
		// Uses one stack-allocated argument slot to match the single int in setViewResourceId(I)V,
		// with no heap allocation per call.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		_members_com_velvotix_interfaces_views_IFragmentView.InstanceMethods.InvokeAbstractVoidMethod ("setViewResourceId.(I)V", this, __args);
	}

	public unsafe global::Android.Content.Context? Context {
		get {
			// Resolved on IHasContext, the interface that declares getContext.
			return Java.Lang.Object.GetObject<global::Android.Content.Context> (_members_com_velvotix_interfaces_views_IHasContext.InstanceMethods.InvokeAbstractObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe Java.Lang.Object? State {
		get {
			return Java.Lang.Object.GetObject<Java.Lang.Object> (_members_com_velvotix_interfaces_views_IHasStateView.InstanceMethods.InvokeAbstractObjectMethod ("getState.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((((object) value) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members_com_velvotix_interfaces_views_IHasStateView.InstanceMethods.InvokeAbstractVoidMethod ("setState.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Holds the value reachable until setState returns, so its Java handle is not
				// released while the call still needs it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public unsafe int ViewId {
		get {
			// getViewId belongs to IResourceView, so the int is read through that members object.
			return _members_com_velvotix_interfaces_views_IResourceView.InstanceMethods.InvokeAbstractInt32Method ("getViewId.()I", this, null);
		}
	}

	/// <summary>
	/// One members object for each Java interface in the hierarchy; each caches that interface's
	/// method lookups, and its name string must match the Java type exactly.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IFragmentView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IFragmentView", typeof (INativeFragmentViewInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IHasContext = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasContext", typeof (INativeFragmentViewInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IHasLifecycleView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasLifecycleView", typeof (INativeFragmentViewInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IHasStateView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasStateView", typeof (INativeFragmentViewInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_INativeFragmentView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/INativeFragmentView", typeof (INativeFragmentViewInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IResourceView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IResourceView", typeof (INativeFragmentViewInvoker));
}
