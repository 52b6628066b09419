/*
 * Wraps a Java object that implements INativeActivityView so that C# can call its activity,
 * context, state and view-id methods over JNI. It also lets Java call into a managed
 * implementation through the static n_ callbacks. Each callback has a Get...Handler method that
 * creates its delegate on first use and caches it in a static field. On the outgoing side, each
 * property or method is sent to the members object of the Java interface that declares it. For
 * example, getActivity goes to IActivityView, getContext to IHasContext, getState to IHasStateView
 * and getViewId to IResourceView. Methods are therefore looked up on the type that owns them, and
 * not on INativeActivityView itself.
 */
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// No Java wrapper class is produced for this type; the registered name ties it to the existing
/// Java interface.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/INativeActivityView", DoNotGenerateAcw=true)]
internal class INativeActivityViewInvoker : Object, INativeActivityView {
	static Delegate? cb_getActivity_GetActivity_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily creates the delegate that Java's getActivity reaches; the null check means the cast
	/// to _JniMarshal_PP_L happens only once, and the cached delegate is reused afterward.
	/// </summary>
	static Delegate GetGetActivityHandler ()
	{
		if (cb_getActivity_GetActivity_Ljava_lang_Object_ == null)
			cb_getActivity_GetActivity_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivity);
		return cb_getActivity_GetActivity_Ljava_lang_Object_;
	}

	static IntPtr n_GetActivity (nint jnienv, nint native__this)
	{
		// The Java caller keeps ownership of native__this, so DoNotTransfer stops the wrapper from
		// deleting that reference.
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed Activity is returned to Java as a fresh local reference.
		return JNIEnv.ToLocalJniHandle (__this.Activity);
	}

	static Delegate? cb_getIntent_GetIntent_Landroid_content_Intent_;
	static Delegate GetGetIntentHandler ()
	{
		if (cb_getIntent_GetIntent_Landroid_content_Intent_ == null)
			cb_getIntent_GetIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntent);
		return cb_getIntent_GetIntent_Landroid_content_Intent_;
	}

	static IntPtr n_GetIntent (nint jnienv, nint native__this)
	{
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Intent);
	}

	static Delegate? cb_isDestroyed_IsDestroyed_Z;
	static Delegate GetIsDestroyedHandler ()
	{
		if (cb_isDestroyed_IsDestroyed_Z == null)
			cb_isDestroyed_IsDestroyed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDestroyed);
		return cb_isDestroyed_IsDestroyed_Z;
	}

	/// <summary>
	/// Returns a managed bool, which travels back to Java as a boolean.
	/// </summary>
	static bool n_IsDestroyed (nint jnienv, nint native__this)
	{
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsDestroyed;
	}

	static Delegate? cb_isFinishing_IsFinishing_Z;
	static Delegate GetIsFinishingHandler ()
	{
		if (cb_isFinishing_IsFinishing_Z == null)
			cb_isFinishing_IsFinishing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinishing);
		return cb_isFinishing_IsFinishing_Z;
	}

	static bool n_IsFinishing (nint jnienv, nint native__this)
	{
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsFinishing;
	}

	static Delegate? cb_finish_Finish_V;
	static Delegate GetFinishHandler ()
	{
		if (cb_finish_Finish_V == null)
			cb_finish_Finish_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finish);
		return cb_finish_Finish_V;
	}

	/// <summary>
	/// A void callback, so Finish is run on the managed implementation and nothing is returned to
	/// Java.
	/// </summary>
	static void n_Finish (nint jnienv, nint native__this)
	{
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Finish ();
	}

	static Delegate? cb_setContentView_SetContentView_I_V;
	static Delegate GetSetContentView_IHandler ()
	{
		if (cb_setContentView_SetContentView_I_V == null)
			cb_setContentView_SetContentView_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentView_I);
		return cb_setContentView_SetContentView_I_V;
	}

	/// <summary>
	/// The int argument arrives by value with no handle conversion; for example, 42 from Java
	/// reaches SetContentView as 42.
	/// </summary>
	static void n_SetContentView_I (nint jnienv, nint native__this, int p0)
	{
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetContentView (p0);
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
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The argument reference stays owned by Java, as with native__this above.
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
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.INativeActivityView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the int straight to Java with no reference handling, unlike the object-returning
		// callbacks.
		return __this.ViewId;
	}
#pragma warning restore 0169

	static IntPtr java_class_ref {
		get { return _members_com_velvotix_interfaces_views_INativeActivityView.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_velvotix_interfaces_views_INativeActivityView; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_com_velvotix_interfaces_views_INativeActivityView.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_velvotix_interfaces_views_INativeActivityView.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java handle; transfer tells the base whether this wrapper now owns that
	/// reference.
	/// </summary>
	public INativeActivityViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public unsafe Java.Lang.Object? Activity {
		get {
			// Sent through the IActivityView members object because getActivity is declared there;
			// TransferLocalRef lets the wrapper release the returned local reference.
			return Java.Lang.Object.GetObject<Java.Lang.Object> (_members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractObjectMethod ("getActivity.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Android.Content.Intent? Intent {
		get {
			return Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractObjectMethod ("getIntent.()Landroid/content/Intent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe bool IsDestroyed {
		get {
			// Boolean results come back as values, so there is no reference to wrap or release.
			return _members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractBooleanMethod ("isDestroyed.()Z", this, null);
		}
	}

	public unsafe bool IsFinishing {
		get {
			return _members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractBooleanMethod ("isFinishing.()Z", this, null);
		}
	}

	public unsafe void Finish ()
	{
		// Passes null for the arguments because finish takes none.
		_members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractVoidMethod ("finish.()V", this, null);
	}

	public unsafe void SetContentView (int p0)
	{
		// Uses a single stack slot, since setContentView(I)V has exactly one int parameter; the
		// slot count must match the signature.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		_members_com_velvotix_interfaces_views_IActivityView.InstanceMethods.InvokeAbstractVoidMethod ("setContentView.(I)V", this, __args);
	}

	public unsafe global::Android.Content.Context? Context {
		get {
			// getContext is looked up on IHasContext, where it is declared.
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
				// A null value is passed as a zero handle, so Java's setState receives null.
				__args [0] = new JniArgumentValue ((((object) value) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members_com_velvotix_interfaces_views_IHasStateView.InstanceMethods.InvokeAbstractVoidMethod ("setState.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps the value alive until the JNI call has returned, so its handle cannot be
				// collected partway through.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public unsafe int ViewId {
		get {
			// getViewId is declared on IResourceView, so it is sent through that members object
			// and read back with the Int32 invoke.
			return _members_com_velvotix_interfaces_views_IResourceView.InstanceMethods.InvokeAbstractInt32Method ("getViewId.()I", this, null);
		}
	}

	/// <summary>
	/// Each members object caches method lookups for one Java interface; the class names here must
	/// match the Java types exactly, or the lookups fail at call time.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IActivityView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IActivityView", typeof (INativeActivityViewInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IHasContext = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasContext", typeof (INativeActivityViewInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IHasLifecycleView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasLifecycleView", typeof (INativeActivityViewInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IHasStateView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasStateView", typeof (INativeActivityViewInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_INativeActivityView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/INativeActivityView", typeof (INativeActivityViewInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IResourceView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IResourceView", typeof (INativeActivityViewInvoker));
}
