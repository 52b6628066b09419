/*
 * Wraps a Java object that implements the Java IHasStateView interface so that C# can read and
 * write its State. It also gives Java a route into a managed implementation of the same interface.
 * Outgoing calls go through the State property, which invokes getState or setState on the wrapped
 * Java object. Incoming calls arrive at the static n_ methods, whose delegates the Get...Handler
 * methods build once and cache.
 */
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type; it binds to the
/// existing Java interface named here, so the name must match the Java side exactly.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/IHasStateView", DoNotGenerateAcw=true)]
internal class IHasStateViewInvoker : Object, IHasStateView {
	static Delegate? cb_getState_GetState_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the getState callback delegate on the first request and keeps it in the static field,
	/// so later requests get the same delegate.
	/// </summary>
	static Delegate GetGetStateHandler ()
	{
		if (cb_getState_GetState_Ljava_lang_Object_ == null)
			cb_getState_GetState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
		return cb_getState_GetState_Ljava_lang_Object_;
	}

	static IntPtr n_GetState (nint jnienv, nint native__this)
	{
		// DoNotTransfer leaves the incoming reference owned by the Java caller, so the wrapper
		// does not release it.
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.IHasStateView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
		var __this = Object.GetObject<global::VelvoTix.Android.Native.Interfaces.Views.IHasStateView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.State = p0;
	}
#pragma warning restore 0169

	static IntPtr java_class_ref {
		get { return _members_com_velvotix_interfaces_views_IHasStateView.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_velvotix_interfaces_views_IHasStateView; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_com_velvotix_interfaces_views_IHasStateView.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_velvotix_interfaces_views_IHasStateView.ManagedPeerType; }
	}

	public IHasStateViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


	public unsafe Java.Lang.Object? State {
		get {
			// TransferLocalRef hands the local reference returned by getState to the wrapper,
			// which releases it, so repeated reads do not pile up local references.
			return Java.Lang.Object.GetObject<Java.Lang.Object> (_members_com_velvotix_interfaces_views_IHasStateView.InstanceMethods.InvokeAbstractObjectMethod ("getState.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes a zero handle, which Java's setState receives as null.
				__args [0] = new JniArgumentValue ((((object) value) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members_com_velvotix_interfaces_views_IHasStateView.InstanceMethods.InvokeAbstractVoidMethod ("setState.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps the managed value reachable until setState returns, so its Java handle
				// stays valid for the whole call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Each call string joins a method name and its JNI signature; it must match the Java interface
	/// exactly, or the lookup through this members object fails when the call is made.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_views_IHasStateView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasStateView", typeof (IHasStateViewInvoker));
}
