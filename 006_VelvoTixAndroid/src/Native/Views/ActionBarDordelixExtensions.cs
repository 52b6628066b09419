/*
 * Wraps a Java class of static helpers that take any Java object and either report support, return
 * a themed Context, or switch a display flag with a boolean. Each method follows the same path: it
 * builds a stack array of JNI arguments, passing p0's handle or a zero handle when p0 is null,
 * calls the static Java method through _members by name and signature, then converts the result. A
 * finally block keeps p0 reachable until the call has finished. The managed side does not check
 * the type of p0; any Java object is passed straight through.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Views
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActionBarDordelixExtensions']"
	[global::Android.Runtime.Register ("com/dordelix/mvvm/views/ActionBarDordelixExtensions", DoNotGenerateAcw=true)]
	public sealed class ActionBarDordelixExtensions : global::Java.Lang.Object {

		/// <summary>
		/// `new` hides the inherited class_ref, so lookups through this type use the
		/// ActionBarDordelixExtensions Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Routes base-class lookups through the same member table that the static methods use.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the JNI class held in _members; ThresholdType below gives the managed type
			// from the same entry.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and only wraps an existing reference, so outside callers never create instances
		/// and use the static methods instead.
		/// </summary>
		internal ActionBarDordelixExtensions (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActionBarDordelixExtensions']/method[@name='getThemedContext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getThemedContext", "(Ljava/lang/Object;)Landroid/content/Context;", "")]
		public static unsafe global::Android.Content.Context? GetThemedContext (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a zero handle, which Java receives as null. Otherwise the
				// wrapper's Handle is passed without adding a new reference, so the wrapper has to
				// stay alive until the call returns.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature (Ljava/lang/Object;)Landroid/content/Context; means one Object
				// parameter and a Context result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getThemedContext.(Ljava/lang/Object;)Landroid/content/Context;", __args);
				// TransferLocalRef lets GetObject take over the returned local reference. A null
				// Java result gives null, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive in finally keeps p0 reachable through the JNI call, even when the call
				// throws, so the collector cannot finalize the wrapper and release the Java object
				// during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActionBarDordelixExtensions']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("isSupported", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsSupported (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java boolean comes back as a managed bool, with no reference to release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSupported.(Ljava/lang/Object;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActionBarDordelixExtensions']/method[@name='isSupportedCompat' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("isSupportedCompat", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsSupportedCompat (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This calls a separate Java method, isSupportedCompat, in the same way as
				// IsSupported; the managed side does not combine or compare the two answers.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSupportedCompat.(Ljava/lang/Object;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActionBarDordelixExtensions']/method[@name='setDisplayHomeAsUpEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setDisplayHomeAsUpEnabled", "(Ljava/lang/Object;Z)V", "")]
		public static unsafe void SetDisplayHomeAsUpEnabled (global::Java.Lang.Object? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The second slot carries the flag as a JNI boolean, matching the Z in
				// (Ljava/lang/Object;Z)V. The trailing V means the call returns nothing.
				__args [1] = new JniArgumentValue (p1);
				// InvokeVoidMethod returns nothing, so a failure can only show up as an exception
				// thrown from the Java call.
				_members.StaticMethods.InvokeVoidMethod ("setDisplayHomeAsUpEnabled.(Ljava/lang/Object;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActionBarDordelixExtensions']/method[@name='setDisplayShowCustomEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setDisplayShowCustomEnabled", "(Ljava/lang/Object;Z)V", "")]
		public static unsafe void SetDisplayShowCustomEnabled (global::Java.Lang.Object? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Same two-argument shape as SetDisplayHomeAsUpEnabled; only the Java method name
				// in the lookup string differs.
				_members.StaticMethods.InvokeVoidMethod ("setDisplayShowCustomEnabled.(Ljava/lang/Object;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActionBarDordelixExtensions']/method[@name='setDisplayShowHomeEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setDisplayShowHomeEnabled", "(Ljava/lang/Object;Z)V", "")]
		public static unsafe void SetDisplayShowHomeEnabled (global::Java.Lang.Object? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod ("setDisplayShowHomeEnabled.(Ljava/lang/Object;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActionBarDordelixExtensions']/method[@name='setDisplayShowTitleEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setDisplayShowTitleEnabled", "(Ljava/lang/Object;Z)V", "")]
		public static unsafe void SetDisplayShowTitleEnabled (global::Java.Lang.Object? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod ("setDisplayShowTitleEnabled.(Ljava/lang/Object;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActionBarDordelixExtensions']/method[@name='setDisplayUseLogoEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setDisplayUseLogoEnabled", "(Ljava/lang/Object;Z)V", "")]
		public static unsafe void SetDisplayUseLogoEnabled (global::Java.Lang.Object? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod ("setDisplayUseLogoEnabled.(Ljava/lang/Object;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views']/class[@name='ActionBarDordelixExtensions']/method[@name='setHomeButtonEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setHomeButtonEnabled", "(Ljava/lang/Object;Z)V", "")]
		public static unsafe void SetHomeButtonEnabled (global::Java.Lang.Object? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Like every setter here, the flag is forwarded unchanged, so false is sent to
				// Java rather than skipped.
				_members.StaticMethods.InvokeVoidMethod ("setHomeButtonEnabled.(Ljava/lang/Object;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Names the Java class for this wrapper. Every static call above resolves its method
		/// through this table using the name.signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordelix/mvvm/views/ActionBarDordelixExtensions", typeof (ActionBarDordelixExtensions));
	}
}
