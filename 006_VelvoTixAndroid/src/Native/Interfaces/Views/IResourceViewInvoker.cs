/*
 * Lets managed code call a Java object that implements the IResourceView interface, and lets Java
 * call a managed implementation of it. Reading ViewId sends a getViewId call to the wrapped Java
 * object through the shared member table. In the other direction, the runtime asks
 * GetGetViewIdHandler for a delegate, which wraps n_GetViewId. That method finds the managed
 * object behind the Java reference and returns its ViewId.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views
{
	[global::Android.Runtime.Register ("com/dordelix/mvvm/interfaces/views/IResourceView", DoNotGenerateAcw=true)]
	internal class IResourceViewInvoker : global::Java.Lang.Object, IResourceView {

		static IntPtr java_class_ref {
			get { return _members_com_velvotix_interfaces_views_IResourceView.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_velvotix_interfaces_views_IResourceView;

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_velvotix_interfaces_views_IResourceView.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_velvotix_interfaces_views_IResourceView.ManagedPeerType; }
		}

		public IResourceViewInvoker (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int ViewId {
			get {
				// InvokeAbstractInt32Method dispatches virtually, so the Java object's own
				// getViewId runs. The null argument pointer means the method takes no parameters.
				return _members_com_velvotix_interfaces_views_IResourceView.InstanceMethods.InvokeAbstractInt32Method ("getViewId.()I", this, null);
			}
		}

		static Delegate? cb_getViewId_GetViewId_I;
		static Delegate GetGetViewIdHandler ()
		{
			// Builds the delegate on the first request and keeps it in the static field, so later
			// requests reuse the same delegate.
			if (cb_getViewId_GetViewId_I == null)
				cb_getViewId_GetViewId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewId);
			return cb_getViewId_GetViewId_I;
		}

		static int n_GetViewId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the incoming JNI call; the
			// caller frees it, not this method.
			var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IResourceView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ViewId;
		}

		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IResourceView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IResourceView", typeof (IResourceViewInvoker));
	}

}
