/*
 * Exposes the static Java methods of the Java class ActivityDordelixExtensions to C#. They cover
 * the current activity, the action bar, request and view-model ids, the task-root check and
 * starting activities. Every member packs its arguments into a stack-allocated JniArgumentValue
 * array, sending a null argument as a zero handle. It then calls the Java static method through
 * the shared _members lookup, by name and JNI signature, and turns any returned local reference
 * into a managed wrapper or string. Managed arguments are held with GC.KeepAlive until Java
 * returns, and the one Java string built for an argument is deleted afterwards.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Views
{
	/// <summary>
	/// Binds this type to the Java class at that JNI path. DoNotGenerateAcw=true means no Android
	/// Callable Wrapper is produced, so the Java class must already be in the app for any call
	/// below to resolve.
	/// </summary>
	[Register ("com/dordelix/mvvm/views/ActivityDordelixExtensions", DoNotGenerateAcw=true)]
	public sealed class ActivityDordelixExtensions : global::Java.Lang.Object {
		/// <summary>
		/// One lookup object shared by every member of this type: it holds the Java class reference
		/// and resolves static methods from the "name.signature" ids handed to StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordelix/mvvm/views/ActivityDordelixExtensions", typeof (ActivityDordelixExtensions));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer reference as ThresholdClass;
		/// "new" hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object infrastructure this type's own _members, so its lookups
		/// target this Java class and not the base class.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class treats as this type's boundary; it is the same handle
		/// class_ref returns.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type passed in when _members was created.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle e; l tells the wrapper whether to take over that
		/// reference or make its own.
		/// </summary>
		internal ActivityDordelixExtensions (IntPtr e, JniHandleOwnership l)
		: base (e, l)
		{
		}

		/// <summary>
		/// Static property split over two Java static methods, one to read and one to write; the
		/// Register attribute on each accessor carries its Java name and JNI signature.
		/// </summary>
		public static unsafe global::Android.Content.Context? CurrentActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='getCurrentActivity' and count(parameter)=0]"
			[Register ("getCurrentActivity", "()Landroid/content/Context;", "")]
			get {
				// Lookup key is the Java method name, a dot, then its JNI signature; it must match
				// the Java declaration exactly or resolving the method fails when the call is
				// made.
				const string __id = "getCurrentActivity.()Landroid/content/Context;";
				// A null argument pointer fits the zero-parameter signature. TransferLocalRef lets
				// the wrapper take over and release the returned local reference, and a null Java
				// result gives null.
				return Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='setCurrentActivity' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("setCurrentActivity", "(Landroid/content/Context;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as handle zero, which Java sees as null; otherwise the
					// peer's handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setCurrentActivity.(Landroid/content/Context;)V", __args);
				} finally {
					// Keeps value reachable until Java has returned, so a collection can't
					// finalize the peer and release its handle mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='clearCurrentActivity' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("clearCurrentActivity", "(Landroid/content/Context;)V", "")]
		public static unsafe void ClearCurrentActivity (global::Android.Content.Context? activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same single-Context marshalling as the CurrentActivity setter; nothing comes
				// back, so no reference needs wrapping.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("clearCurrentActivity.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='getActionBar' and count(parameter)=1 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IActivityView']]"
		[Register ("getActionBar", "(Lcom/dordelix/mvvm/interfaces/views/IActivityView;)Ljava/lang/Object;", "")]
		public static unsafe Java.Lang.Object? GetActionBar (global::VelvoTix.Android.Native.Interfaces.Views.IActivityView? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// view is an interface, so this cast succeeds only for objects that are
				// Java.Lang.Object peers; any other implementation throws InvalidCastException
				// before Java is called, and the finally still runs.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getActionBar.(Lcom/dordelix/mvvm/interfaces/views/IActivityView;)Ljava/lang/Object;", __args);
				// The Java return type is plain Object, so the caller gets an untyped
				// Java.Lang.Object and must convert it to the concrete type itself.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='getRequestId' and count(parameter)=1 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IActivityView']]"
		[Register ("getRequestId", "(Lcom/dordelix/mvvm/interfaces/views/IActivityView;)I", "")]
		public static unsafe int GetRequestId (global::VelvoTix.Android.Native.Interfaces.Views.IActivityView? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// A Java int is a primitive, so there is no reference to release and the value is
				// returned as it is.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getRequestId.(Lcom/dordelix/mvvm/interfaces/views/IActivityView;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='getViewModelId' and count(parameter)=1 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IActivityView']]"
		[Register ("getViewModelId", "(Lcom/dordelix/mvvm/interfaces/views/IActivityView;)Ljava/lang/String;", "")]
		public static unsafe string? GetViewModelId (global::VelvoTix.Android.Native.Interfaces.Views.IActivityView? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getViewModelId.(Lcom/dordelix/mvvm/interfaces/views/IActivityView;)Ljava/lang/String;", __args);
				// JNIEnv.GetString copies the Java string into a .NET string and, with
				// TransferLocalRef, frees the local reference; a null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='isTaskRoot' and count(parameter)=1 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IActivityView']]"
		[Register ("isTaskRoot", "(Lcom/dordelix/mvvm/interfaces/views/IActivityView;)Z", "")]
		public static unsafe bool IsTaskRoot (global::VelvoTix.Android.Native.Interfaces.Views.IActivityView? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// A Java boolean maps straight to bool, with no reference cleanup.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isTaskRoot.(Lcom/dordelix/mvvm/interfaces/views/IActivityView;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='setActionBar' and count(parameter)=2 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IActivityView'] and parameter[2][@type='android.view.View']]"
		[Register ("setActionBar", "(Lcom/dordelix/mvvm/interfaces/views/IActivityView;Landroid/view/View;)Z", "")]
		public static unsafe bool SetActionBar (global::VelvoTix.Android.Native.Interfaces.Views.IActivityView? view, global::Android.Views.View? toolbarLayout)
		{
			try {
				// Two slots in the order of the JNI signature: index 0 holds the IActivityView and
				// index 1 the View; swapping them would hand Java arguments of the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((toolbarLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toolbarLayout).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("setActionBar.(Lcom/dordelix/mvvm/interfaces/views/IActivityView;Landroid/view/View;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (view);
				// Both arguments are kept alive because Java reads both handles during the call.
				GC.KeepAlive (toolbarLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='startActivity' and count(parameter)=7 and parameter[1][@type='com.dordelix.mvvm.interfaces.views.IActivityView'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='android.os.Bundle']]"
		[Register ("startActivity", "(Lcom/dordelix/mvvm/interfaces/views/IActivityView;Ljava/lang/Class;ILjava/lang/String;IILandroid/os/Bundle;)Z", "")]
		public static unsafe bool StartActivity (global::VelvoTix.Android.Native.Interfaces.Views.IActivityView? view, Java.Lang.Class? activityType, int requestId, string viewModelId, int enterAnimation, int exitAnimation, global::Android.OS.Bundle? options)
		{
			// The Java string is made before the try, so the finally only deletes a reference that
			// exists; if NewString throws, there is nothing to clean up.
			var native_viewModelId = JNIEnv.NewString (viewModelId);
			try {
				// Seven slots follow the signature (IActivityView, Class, int, String, int, int,
				// Bundle). For example, requestId 5, enterAnimation 0 and exitAnimation 0 go into
				// slots 2, 4 and 5 as plain ints, while slots 0, 1, 3 and 6 carry handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((activityType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityType).Handle);
				__args [2] = new JniArgumentValue (requestId);
				__args [3] = new JniArgumentValue (native_viewModelId);
				__args [4] = new JniArgumentValue (enterAnimation);
				__args [5] = new JniArgumentValue (exitAnimation);
				__args [6] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("startActivity.(Lcom/dordelix/mvvm/interfaces/views/IActivityView;Ljava/lang/Class;ILjava/lang/String;IILandroid/os/Bundle;)Z", __args);
				return __rm;
			} finally {
				// This method owns the local reference made for viewModelId and must delete it
				// itself; the other three arguments only need KeepAlive, since their handles
				// belong to their wrappers.
				JNIEnv.DeleteLocalRef (native_viewModelId);
				GC.KeepAlive (view);
				GC.KeepAlive (activityType);
				GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='suspendCurrentActivity' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("suspendCurrentActivity", "(Landroid/content/Context;)V", "")]
		public static unsafe void SuspendCurrentActivity (global::Android.Content.Context? activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Takes a Context just like ClearCurrentActivity and returns nothing; a null
				// activity reaches Java as null.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("suspendCurrentActivity.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActivityDordelixExtensions']/method[@name='tryGetActivity' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("tryGetActivity", "(Landroid/content/Context;)Landroid/content/Context;", "")]
		public static unsafe global::Android.Content.Context? TryGetActivity (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("tryGetActivity.(Landroid/content/Context;)Landroid/content/Context;", __args);
				// The result is wrapped as a Context and may be a different object from the one
				// passed in, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}
}
