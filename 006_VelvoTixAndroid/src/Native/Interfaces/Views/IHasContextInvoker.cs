/*
 * Wraps a Java object that provides an Android Context through getContext. The Context property
 * calls Java, and the static n_GetContext callback lets Java read the Context of a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views
{
	/// <summary>
	/// Registered under the Java context-provider interface name, with no Java wrapper class
	/// produced.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordelix/mvvm/interfaces/views/IHasContext", DoNotGenerateAcw=true)]
	internal class IHasContextInvoker : Java.Lang.Object, IHasContext {
		static Delegate? cb_getContext_GetContext_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getContext callback delegate once and reuses it from the static field
		/// afterwards.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext_GetContext_Landroid_content_Context_ == null)
				cb_getContext_GetContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext_GetContext_Landroid_content_Context_;
		}

		/// <summary>
		/// Finds the managed implementation for the Java handle without taking ownership and
		/// returns its Context to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			IHasContext __this = global::Java.Lang.Object.GetObject<IHasContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getContext with signature ()Landroid/content/Context; and wraps the returned local
		/// reference as a Context, which takes ownership of it.
		/// </summary>
		public unsafe global::Android.Content.Context? Context {
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				var __rm = _members_com_velvotix_interfaces_views_IHasContext.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	static nint java_class_ref => _members_com_velvotix_interfaces_views_IHasContext.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members_com_velvotix_interfaces_views_IHasContext; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_velvotix_interfaces_views_IHasContext.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_velvotix_interfaces_views_IHasContext.ManagedPeerType; }
		}

		/// <summary>
		/// The only peer-member table here, because this interface declares only getContext.
		/// </summary>
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasContext = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasContext", typeof (IHasContextInvoker));

		/// <summary>
		/// Wraps a Java handle that already exists, with ownership decided by transfer.
		/// </summary>
		public IHasContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
