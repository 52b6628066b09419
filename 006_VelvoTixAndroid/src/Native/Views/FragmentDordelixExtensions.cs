/*
 * Exposes the static Java methods of FragmentDordelixExtensions to C#. They handle fragment state
 * bundles, dismissing and showing dialog fragments, finding a fragment's activity, fragment
 * manager or owner, and setting or removing fragments. Each method fills a stack-allocated
 * JniArgumentValue array, with null sent as a zero handle, and calls the Java static method
 * through the shared _members by name and JNI signature. Any reference it gets back is wrapped as
 * a managed object. Managed arguments stay reachable through GC.KeepAlive until Java returns, and
 * Show copies its string argument into a Java string that it deletes in its finally block.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Views
{
	/// <summary>
	/// DoNotGenerateAcw=true: the Java class at this path must already exist, because no callable
	/// wrapper is produced for it.
	/// </summary>
	[Register ("com/dordelix/mvvm/views/FragmentDordelixExtensions", DoNotGenerateAcw=true)]
	public sealed class FragmentDordelixExtensions : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup used by every method here; its Java class path must match the Register
		/// attribute above, or method resolution targets the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordelix/mvvm/views/FragmentDordelixExtensions", typeof (FragmentDordelixExtensions));

		/// <summary>
		/// JNI handle of the bound Java class, the same one ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own lookup, so the base infrastructure resolves members against this
		/// Java class.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base Java.Lang.Object uses as this type's boundary.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, the counterpart of ThresholdClass.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java handle e, with l saying who owns the reference.
		/// </summary>
		internal FragmentDordelixExtensions (IntPtr e, JniHandleOwnership l)
		: base (e, l)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='FragmentDordelixExtensions']/method[@name='clearFragmentState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("clearFragmentState", "(Landroid/os/Bundle;)V", "")]
		public static unsafe void ClearFragmentState (global::Android.OS.Bundle? state)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Bundle is passed by handle and not copied, so anything Java changes in it is
				// visible through the same managed Bundle afterwards.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod ("clearFragmentState.(Landroid/os/Bundle;)V", __args);
			} finally {
				GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='FragmentDordelixExtensions']/method[@name='dismissAllowingStateLossSafe' and count(parameter)=1 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IDialogFragmentView']]"
		[Register ("dismissAllowingStateLossSafe", "(Lcom/dordelix/mvvm/interfaces/views/IDialogFragmentView;)V", "")]
		public static unsafe void DismissAllowingStateLossSafe (global::VelvoTix.Android.Native.Interfaces.Views.IDialogFragmentView? dialogFragmentView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting the interface to Java.Lang.Object throws InvalidCastException for an
				// implementation that isn't a Java peer; a null dialog view is sent as Java null.
				__args [0] = new JniArgumentValue ((dialogFragmentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialogFragmentView).Handle);
				_members.StaticMethods.InvokeVoidMethod ("dismissAllowingStateLossSafe.(Lcom/dordelix/mvvm/interfaces/views/IDialogFragmentView;)V", __args);
			} finally {
				GC.KeepAlive (dialogFragmentView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='FragmentDordelixExtensions']/method[@name='getActivity' and count(parameter)=1 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IFragmentView']]"
		[Register ("getActivity", "(Lcom/dordelix/mvvm/interfaces/views/IFragmentView;)Landroid/content/Context;", "")]
		public static unsafe global::Android.Content.Context? GetActivity (global::VelvoTix.Android.Native.Interfaces.Views.IFragmentView? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The Java method returns a Context; GetObject wraps it as one, or returns null
				// for a null reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getActivity.(Lcom/dordelix/mvvm/interfaces/views/IFragmentView;)Landroid/content/Context;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='FragmentDordelixExtensions']/method[@name='getFragmentManager' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getFragmentManager", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe Java.Lang.Object? GetFragmentManager (Java.Lang.Object? fragment)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Both parameter and result are typed as plain Object, so any Java peer can be
				// passed and the caller must convert the result itself.
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFragmentManager.(Ljava/lang/Object;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (fragment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='FragmentDordelixExtensions']/method[@name='getFragmentOwner' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getFragmentOwner", "(Landroid/view/View;)Ljava/lang/Object;", "")]
		public static unsafe Java.Lang.Object? GetFragmentOwner (global::Android.Views.View? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The input is a View and the result an untyped Object; TransferLocalRef hands the
				// returned local reference to the wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFragmentOwner.(Landroid/view/View;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='FragmentDordelixExtensions']/method[@name='isDestroyed' and count(parameter)=1 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IFragmentView']]"
		[Register ("isDestroyed", "(Lcom/dordelix/mvvm/interfaces/views/IFragmentView;)Z", "")]
		public static unsafe bool IsDestroyed (global::VelvoTix.Android.Native.Interfaces.Views.IFragmentView? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Boolean result from Java, returned directly with no reference to release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isDestroyed.(Lcom/dordelix/mvvm/interfaces/views/IFragmentView;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='FragmentDordelixExtensions']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("isSupported", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsSupported (Java.Lang.Object? fragment)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				// Accepts any Java peer, like GetFragmentManager; a null argument reaches Java as
				// null.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSupported.(Ljava/lang/Object;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (fragment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='FragmentDordelixExtensions']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IFragmentView']]"
		[Register ("remove", "(Lcom/dordelix/mvvm/interfaces/views/IFragmentView;)V", "")]
		public static unsafe void Remove (global::VelvoTix.Android.Native.Interfaces.Views.IFragmentView? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// No return value; the only cleanup is keeping view alive until Java returns.
				_members.StaticMethods.InvokeVoidMethod ("remove.(Lcom/dordelix/mvvm/interfaces/views/IFragmentView;)V", __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='FragmentDordelixExtensions']/method[@name='setFragment' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.dordelix.mvvm.interfaces.views.IFragmentView']]"
		[Register ("setFragment", "(Landroid/view/View;Lcom/dordelix/mvvm/interfaces/views/IFragmentView;)Z", "")]
		public static unsafe bool SetFragment (global::Android.Views.View? view, global::VelvoTix.Android.Native.Interfaces.Views.IFragmentView? fragment)
		{
			try {
				// Slot order follows the signature: the Android View first, then the
				// IFragmentView, which is the reverse of the class names' usual pairing elsewhere
				// in this type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("setFragment.(Landroid/view/View;Lcom/dordelix/mvvm/interfaces/views/IFragmentView;)Z", __args);
				// The bool returned by Java is passed straight back to the caller.
				return __rm;
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (fragment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='FragmentDordelixExtensions']/method[@name='show' and count(parameter)=3 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IDialogFragmentView'] and parameter[2][@type='com.dordelix.mvvm.interfaces.views.IActivityView'] and parameter[3][@type='java.lang.String']]"
		[Register ("show", "(Lcom/dordelix/mvvm/interfaces/views/IDialogFragmentView;Lcom/dordelix/mvvm/interfaces/views/IActivityView;Ljava/lang/String;)V", "")]
		public static unsafe void Show (global::VelvoTix.Android.Native.Interfaces.Views.IDialogFragmentView? dialogFragmentView, global::VelvoTix.Android.Native.Interfaces.Views.IActivityView? activityView, string? viewModelId)
		{
			// viewModelId is nullable here, unlike the string parameter of StartActivity; the Java
			// string is made before the try so the finally only deletes a reference that exists.
			var native_viewModelId = JNIEnv.NewString (viewModelId);
			try {
				// Three slots matching the signature: dialog view, activity view, then the Java
				// string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((dialogFragmentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialogFragmentView).Handle);
				__args [1] = new JniArgumentValue ((activityView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityView).Handle);
				__args [2] = new JniArgumentValue (native_viewModelId);
				_members.StaticMethods.InvokeVoidMethod ("show.(Lcom/dordelix/mvvm/interfaces/views/IDialogFragmentView;Lcom/dordelix/mvvm/interfaces/views/IActivityView;Ljava/lang/String;)V", __args);
			} finally {
				// The local string reference is owned by this method and deleted explicitly; the
				// two view arguments only need KeepAlive.
				JNIEnv.DeleteLocalRef (native_viewModelId);
				GC.KeepAlive (dialogFragmentView);
				GC.KeepAlive (activityView);
			}
		}

	}
}
