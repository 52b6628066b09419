/*
 * Wraps a Java object that implements the lifecycle view interface; the interface adds no callable
 * methods, so the class holds only the type binding members and a constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views
{
	[global::Android.Runtime.Register ("com/dordelix/mvvm/interfaces/views/IHasLifecycleView", DoNotGenerateAcw=true)]
	internal class IHasLifecycleViewInvoker : Java.Lang.Object, IHasLifecycleView {

	/// <summary>
	/// Handle of the lifecycle view interface class, taken from its peer-member table.
	/// </summary>
	static nint java_class_ref => _members_com_velvotix_interfaces_views_IHasLifecycleView.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Exposes the lifecycle interface's table to the base class, which uses it as this
		/// object's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members_com_velvotix_interfaces_views_IHasLifecycleView; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_velvotix_interfaces_views_IHasLifecycleView.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_velvotix_interfaces_views_IHasLifecycleView.ManagedPeerType; }
		}

		/// <summary>
		/// Maps the Java lifecycle view interface name to this invoker type.
		/// </summary>
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IHasLifecycleView = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IHasLifecycleView", typeof (IHasLifecycleViewInvoker));

		/// <summary>
		/// Wraps a Java handle that already exists; transfer sets whether this peer owns the
		/// reference.
		/// </summary>
		public IHasLifecycleViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
