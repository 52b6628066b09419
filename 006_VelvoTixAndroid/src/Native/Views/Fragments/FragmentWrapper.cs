using System;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Views.Fragments
{
	/// <summary>
	/// Binds the Java class com/dordelix/mvvm/views/fragments/FragmentWrapper, the fragment that
	/// DialogFragmentWrapper extends. Its fragment view members are the Java class's own.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordelix/mvvm/views/fragments/FragmentWrapper", DoNotGenerateAcw = true)]
	public class FragmentWrapper : global::Java.Lang.Object, global::VelvoTix.Android.Native.Interfaces.Views.IFragmentView {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordelix/mvvm/views/fragments/FragmentWrapper", typeof (FragmentWrapper));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FragmentWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public virtual unsafe global::Java.Lang.Object? Fragment {
			[global::Android.Runtime.Register ("getFragment", "()Ljava/lang/Object;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFragment.()Ljava/lang/Object;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Android.Content.Context? Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Java.Lang.Object? State {
			[global::Android.Runtime.Register ("getState", "()Ljava/lang/Object;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getState.()Ljava/lang/Object;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setState", "(Ljava/lang/Object;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setState.(Ljava/lang/Object;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe int ViewId {
			[global::Android.Runtime.Register ("getViewId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getViewId.()I", this, null);
			}
		}

		[global::Android.Runtime.Register ("setViewResourceId", "(I)V", "")]
		public virtual unsafe void SetViewResourceId (int viewResourceId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewResourceId);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setViewResourceId.(I)V", this, __args);
		}
	}
}
