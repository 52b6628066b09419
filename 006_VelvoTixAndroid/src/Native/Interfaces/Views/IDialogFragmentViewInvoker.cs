/*
 * Lets managed code call a Java object that implements the dialog fragment view interface, and
 * lets Java call a managed implementation of it. Each Java method gets two members. A public
 * member invokes the Java method by its JNI name and signature through a JniPeerMembers table. A
 * static n_ method, reached by Java through a delegate built on first request, finds the managed
 * object for the native handle and forwards the call. Members declared on the parent interfaces
 * (fragment, context, state and resource view) use the table for the Java interface that declares
 * them, so each method is resolved on the right Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views
{
	/// <summary>
	/// Register binds this class to the named Java interface, and DoNotGenerateAcw=true stops an
	/// Android callable wrapper from being produced for it, because this class only wraps Java
	/// objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordelix/mvvm/interfaces/views/IDialogFragmentView", DoNotGenerateAcw=true)]
	internal class IDialogFragmentViewInvoker : Java.Lang.Object, IDialogFragmentView {
		/// <summary>
		/// Static cache for the isCancelable callback delegate, shared by all instances; it stays
		/// null until GetIsCancelableHandler first runs and is reused afterwards.
		/// </summary>
		static Delegate? cb_isCancelable_IsCancelable_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call only; JNINativeWrapper.CreateDelegate wraps
		/// n_IsCancelable so it can be registered as the JNI native method with the
		/// boolean-returning shape.
		/// </summary>
		static Delegate GetIsCancelableHandler ()
		{
			if (cb_isCancelable_IsCancelable_Z == null)
				cb_isCancelable_IsCancelable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCancelable);
			return cb_isCancelable_IsCancelable_Z;
		}

		/// <summary>
		/// Runs when Java calls isCancelable on a managed implementation; DoNotTransfer leaves
		/// ownership of native__this with the JNI caller, so this lookup does not release that
		/// reference.
		/// </summary>
		static bool n_IsCancelable (IntPtr jnienv, IntPtr native__this)
		{
			IDialogFragmentView __this = global::Java.Lang.Object.GetObject<IDialogFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cancelable;
		}
#pragma warning restore 0169

		static Delegate? cb_setCancelable_SetCancelable_Z_V;
#pragma warning disable 0169
		static Delegate GetSetCancelable_ZHandler ()
		{
			if (cb_setCancelable_SetCancelable_Z_V == null)
				cb_setCancelable_SetCancelable_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCancelable_Z);
			return cb_setCancelable_SetCancelable_Z_V;
		}

		/// <summary>
		/// Java-to-managed path for setCancelable: the JNI boolean p0 arrives already marshalled to
		/// bool and is assigned to the managed Cancelable.
		/// </summary>
		static void n_SetCancelable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IDialogFragmentView __this = global::Java.Lang.Object.GetObject<IDialogFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancelable = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls isCancelable with signature ()Z, meaning no arguments and a boolean
		/// result; the setter calls setCancelable with (Z)V, one boolean and no result. The
		/// Abstract invoke methods dispatch virtually on the Java object.
		/// </summary>
		public unsafe bool Cancelable {
			get {
				return _members_com_velvotix_interfaces_views_IDialogFragmentView.InstanceMethods.InvokeAbstractBooleanMethod ("isCancelable.()Z", this, null);
			}
			set {
				// The single argument slot is stack-allocated, so it lives only for this call and
				// needs no heap allocation or cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members_com_velvotix_interfaces_views_IDialogFragmentView.InstanceMethods.InvokeAbstractVoidMethod ("setCancelable.(Z)V", this, __args);
			}
		}

		static Delegate? cb_dismiss_Dismiss_V;
#pragma warning disable 0169
		static Delegate GetDismissHandler ()
		{
			if (cb_dismiss_Dismiss_V == null)
				cb_dismiss_Dismiss_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dismiss);
			return cb_dismiss_Dismiss_V;
		}

		/// <summary>
		/// Java-to-managed path for dismiss: resolves the managed peer without taking ownership and
		/// calls its Dismiss.
		/// </summary>
		static void n_Dismiss (IntPtr jnienv, IntPtr native__this)
		{
			IDialogFragmentView __this = global::Java.Lang.Object.GetObject<IDialogFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dismiss ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java dismiss() with no arguments, so the argument pointer is null.
		/// </summary>
		public unsafe void Dismiss ()
		{
			_members_com_velvotix_interfaces_views_IDialogFragmentView.InstanceMethods.InvokeAbstractVoidMethod ("dismiss.()V", this, null);
		}

		static Delegate? cb_dismissAllowingStateLoss_DismissAllowingStateLoss_V;
#pragma warning disable 0169
		static Delegate GetDismissAllowingStateLossHandler ()
		{
			if (cb_dismissAllowingStateLoss_DismissAllowingStateLoss_V == null)
				cb_dismissAllowingStateLoss_DismissAllowingStateLoss_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DismissAllowingStateLoss);
			return cb_dismissAllowingStateLoss_DismissAllowingStateLoss_V;
		}

		static void n_DismissAllowingStateLoss (IntPtr jnienv, IntPtr native__this)
		{
			IDialogFragmentView __this = global::Java.Lang.Object.GetObject<IDialogFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DismissAllowingStateLoss ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as Dismiss, but calls the Java dismissAllowingStateLoss() instead.
		/// </summary>
		public unsafe void DismissAllowingStateLoss ()
		{
			_members_com_velvotix_interfaces_views_IDialogFragmentView.InstanceMethods.InvokeAbstractVoidMethod ("dismissAllowingStateLoss.()V", this, null);
		}

		static Delegate? cb_getFragment_GetFragment_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetFragmentHandler ()
		{
			if (cb_getFragment_GetFragment_Ljava_lang_Object_ == null)
				cb_getFragment_GetFragment_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFragment);
			return cb_getFragment_GetFragment_Ljava_lang_Object_;
		}

		/// <summary>
		/// getFragment is declared on the fragment view interface, so the peer is cast to
		/// IFragmentView. ToLocalJniHandle turns the managed result into a local reference that is
		/// handed back to Java.
		/// </summary>
		static IntPtr n_GetFragment (IntPtr jnienv, IntPtr native__this)
		{
			IDialogFragmentView __this = global::Java.Lang.Object.GetObject<IDialogFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((IFragmentView) __this).Fragment);
		}
#pragma warning restore 0169

		/// <summary>
		/// The call goes through the IFragmentView table because that interface declares
		/// getFragment. TransferLocalRef gives the returned local reference to GetObject, so
		/// __rm.Handle must not be used after this line.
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

		/// <summary>
		/// Forwards the int p0 from Java to the managed SetViewResourceId through the IFragmentView
		/// cast.
		/// </summary>
		static void n_SetViewResourceId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IDialogFragmentView __this = global::Java.Lang.Object.GetObject<IDialogFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((IFragmentView) __this).SetViewResourceId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java setViewResourceId with signature (I)V, passing the int in one
		/// stack-allocated argument slot.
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

		/// <summary>
		/// Context is declared on IHasContext, hence the cast; the result goes back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			IDialogFragmentView __this = global::Java.Lang.Object.GetObject<IDialogFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((IHasContext) __this).Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved through the IHasContext table. The returned local reference is wrapped as an
		/// Android Context, and ownership of it moves to the wrapper.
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
			IDialogFragmentView __this = global::Java.Lang.Object.GetObject<IDialogFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
		/// Both handles come from Java and stay owned by it, so both lookups use DoNotTransfer. A
		/// null native_p0 yields a null State.
		/// </summary>
		static void n_SetState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDialogFragmentView __this = global::Java.Lang.Object.GetObject<IDialogFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			((IHasStateView) __this).State = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors use the IHasStateView table because that interface declares getState and
		/// setState, which take and return java.lang.Object.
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
					// A null value is passed to Java as handle zero, which Java sees as null;
					// otherwise the peer's existing handle is passed without creating a new
					// reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members_com_velvotix_interfaces_views_IHasStateView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so its peer cannot
					// be collected and its handle freed while Java is still using it.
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

		/// <summary>
		/// Returns the managed ViewId through the IResourceView cast; an int needs no handle
		/// conversion.
		/// </summary>
		static int n_GetViewId (IntPtr jnienv, IntPtr native__this)
		{
			IDialogFragmentView __this = global::Java.Lang.Object.GetObject<IDialogFragmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((IResourceView) __this).ViewId;
		}
#pragma warning restore 0169

		public unsafe int ViewId {
			get {
				return _members_com_velvotix_interfaces_views_IResourceView.InstanceMethods.InvokeAbstractInt32Method ("getViewId.()I", this, null);
			}
		}

	/// <summary>
	/// Handle of the Java class for the dialog fragment view interface, read from its peer-member
	/// table.
	/// </summary>
	static nint java_class_ref => _members_com_velvotix_interfaces_views_IDialogFragmentView.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Gives the base class the dialog interface's table as this object's own member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members_com_velvotix_interfaces_views_IDialogFragmentView; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java interface class
		/// and the managed peer type that this wrapper is bound to.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_velvotix_interfaces_views_IDialogFragmentView.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_velvotix_interfaces_views_IDialogFragmentView.ManagedPeerType; }
		}

		/// <summary>
		/// One lookup table per Java interface, each named by its Java type and bound to this
		/// invoker. Method IDs are found per table, so a new member must use the table of the
		/// interface that declares it.
		/// </summary>
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IDialogFragmentView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IDialogFragmentView", typeof (IDialogFragmentViewInvoker));
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IFragmentView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IFragmentView", typeof (IDialogFragmentViewInvoker));
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasContext = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasContext", typeof (IDialogFragmentViewInvoker));
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasLifecycleView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasLifecycleView", typeof (IDialogFragmentViewInvoker));
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasStateView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasStateView", typeof (IDialogFragmentViewInvoker));
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IResourceView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IResourceView", typeof (IDialogFragmentViewInvoker));

		/// <summary>
		/// Wraps a Java handle that already exists; transfer tells the base class whether this peer
		/// takes ownership of the reference passed in.
		/// </summary>
		public IDialogFragmentViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
