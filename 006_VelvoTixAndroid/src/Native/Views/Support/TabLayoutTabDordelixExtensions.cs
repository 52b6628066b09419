/*
 * Static helpers that read or change one property of a tab object by calling static methods of a
 * Java class, with the tab passed as a plain Java.Lang.Object: badge, content description, custom
 * view, icon, position, label visibility, tag, text and selection state. Each JNI-backed method
 * packs its arguments into a stack-allocated JNI argument array and invokes through
 * _members.StaticMethods using a name-plus-signature id. Object results are wrapped with
 * GetObject, which takes ownership of the returned local reference, while primitive results are
 * returned as they are. Managed arguments are kept alive until the call returns, and a null
 * argument travels as a null Java reference. The string overloads turn .NET strings into Java
 * strings and hand off to the ICharSequence overloads, and GetText and GetContentDescription
 * convert the result back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Views.Support
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutTabDordelixExtensions']"
	[global::Android.Runtime.Register ("com/dordelix/mvvm/views/support/TabLayoutTabDordelixExtensions", DoNotGenerateAcw = true)]
	public sealed class TabLayoutTabDordelixExtensions : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle for this type; new hides Java.Lang.Object's class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The interop base reads this to find the method table shared by all the static calls in
		/// this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Reports the class this binding stands for, which the interop base uses for call
			// routing.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Although it is declared after the properties that read it, this field is set by the type
		/// initializer before any static member runs, so its position in the file does not matter.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/dordelix/mvvm/views/support/TabLayoutTabDordelixExtensions", typeof (TabLayoutTabDordelixExtensions));

		/// <summary>
		/// The only constructor; it wraps an existing Java handle, and since none is public,
		/// callers work only through the static methods.
		/// </summary>
		internal unsafe TabLayoutTabDordelixExtensions (nint e, global::Android.Runtime.JniHandleOwnership l) : base (e, l)
		{
		}

		[global::Android.Runtime.Register ("getBadge", "(Ljava/lang/Object;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable? GetBadge (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// e is already a Java.Lang.Object, so the cast only reaches its Handle; a null e
				// is sent as a zero handle.
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBadge.(Ljava/lang/Object;)Landroid/graphics/drawable/Drawable;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps e reachable until after the JNI call, because only its raw handle was
				// passed.
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("getContentDescription", "(Ljava/lang/Object;)Ljava/lang/CharSequence;", "")]
		public static unsafe global::Java.Lang.ICharSequence? GetContentDescriptionFormatted (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// The result comes back as a CharSequence, which may be any Java implementation,
				// so it is wrapped as the interface rather than as a String.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getContentDescription.(Ljava/lang/Object;)Ljava/lang/CharSequence;", __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		public static string? GetContentDescription (global::Java.Lang.Object? e)
		{
			// ToString turns the Java CharSequence into a .NET string; a null result stays null
			// through the ?. operator.
			return GetContentDescriptionFormatted (e)?.ToString ();
		}

		[global::Android.Runtime.Register ("getCustomView", "(Ljava/lang/Object;)Landroid/view/View;", "")]
		public static unsafe global::Android.Views.View? GetCustomView (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// The returned Java view is wrapped as Android.Views.View, and a null handle gives
				// null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCustomView.(Ljava/lang/Object;)Landroid/view/View;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("getIcon", "(Ljava/lang/Object;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable? GetIcon (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// Same shape as GetBadge: one tab argument and a Drawable result that is wrapped
				// and owned by the wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getIcon.(Ljava/lang/Object;)Landroid/graphics/drawable/Drawable;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("getOrCreateBadge", "(Ljava/lang/Object;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetOrCreateBadge (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// The signature matches getBadge, but the Java method called here is
				// getOrCreateBadge.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOrCreateBadge.(Ljava/lang/Object;)Landroid/graphics/drawable/Drawable;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("getPosition", "(Ljava/lang/Object;)I", "")]
		public static unsafe int GetPosition (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// An int result is returned directly, so no reference has to be wrapped or
				// released.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getPosition.(Ljava/lang/Object;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("getTabLabelVisibility", "(Ljava/lang/Object;)I", "")]
		public static unsafe int GetTabLabelVisibility (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// The int from the Java side is returned unchanged; this code does not interpret
				// or range-check it.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getTabLabelVisibility.(Ljava/lang/Object;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("getTag", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? GetTag (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getTag.(Ljava/lang/Object;)Ljava/lang/Object;", __args);
				// The tag comes back as an untyped Java object; callers have to cast it to
				// whatever type they stored with SetTag.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("getText", "(Ljava/lang/Object;)Ljava/lang/CharSequence;", "")]
		public static unsafe global::Java.Lang.ICharSequence? GetTextFormatted (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getText.(Ljava/lang/Object;)Ljava/lang/CharSequence;", __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		public static string? GetText (global::Java.Lang.Object? e)
		{
			// Same conversion as GetContentDescription; for example, a Java text of "Home" comes
			// back as the .NET string "Home", and no text gives null.
			return GetTextFormatted (e)?.ToString ();
		}

		[global::Android.Runtime.Register ("isSelected", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsSelected (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// The JNI boolean is returned as a bool; no reference is involved.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSelected.(Ljava/lang/Object;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("isSupported", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsSupported (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// Same pattern as IsSelected, calling the Java isSupported method.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSupported.(Ljava/lang/Object;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("removeBadge", "(Ljava/lang/Object;)V", "")]
		public static unsafe void RemoveBadge (global::Java.Lang.Object? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// A void call: nothing comes back, and only e has to be kept alive.
				_members.StaticMethods.InvokeVoidMethod ("removeBadge.(Ljava/lang/Object;)V", __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("setContentDescription", "(Ljava/lang/Object;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SetContentDescription (global::Java.Lang.Object? e, global::Java.Lang.ICharSequence? l)
		{
			// Creates a local JNI reference for l, or a zero handle when l is null; it is owned
			// here and must be freed.
			var native_l = CharSequence.ToLocalJniHandle (l);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				__args [1] = new JniArgumentValue (native_l);
				_members.StaticMethods.InvokeVoidMethod ("setContentDescription.(Ljava/lang/Object;Ljava/lang/CharSequence;)V", __args);
			} finally {
				// Deleting the local reference in finally frees it even if the Java call throws,
				// so repeated calls do not pile up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_l);
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (l);
			}
		}

		public static void SetContentDescription (global::Java.Lang.Object? e, string? l)
		{
			// Wraps the .NET string in a Java string so that the ICharSequence overload can be
			// used; a null l stays null and reaches Java as a null reference.
			Java.Lang.String? jls_l = l == null ? null : new Java.Lang.String (l);
			SetContentDescription (e, (Java.Lang.ICharSequence?) jls_l);
			// Releases the temporary Java string once the Java call has returned normally.
			jls_l?.Dispose ();
		}

		[global::Android.Runtime.Register ("setCustomView", "(Ljava/lang/Object;Landroid/view/View;)V", "")]
		public static unsafe void SetCustomView (global::Java.Lang.Object? e, global::Android.Views.View? l)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// The View argument is passed by its raw handle, and both e and l are kept alive
				// until the call returns.
				__args [1] = new JniArgumentValue ((l is null) ? IntPtr.Zero : ((global::Java.Lang.Object)l).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setCustomView.(Ljava/lang/Object;Landroid/view/View;)V", __args);
			} finally {
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (l);
			}
		}

		[global::Android.Runtime.Register ("setCustomView", "(Ljava/lang/Object;I)V", "")]
		public static unsafe void SetCustomView (global::Java.Lang.Object? e, int l)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// This overload sends a plain JNI int in place of a View, so there is no handle to
				// keep alive or free for it.
				__args [1] = new JniArgumentValue (l);
				_members.StaticMethods.InvokeVoidMethod ("setCustomView.(Ljava/lang/Object;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("setIcon", "(Ljava/lang/Object;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void SetIcon (global::Java.Lang.Object? e, global::Android.Graphics.Drawables.Drawable? l)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// A null Drawable reaches Java as a null reference; the meaning of that is decided
				// by the Java setIcon.
				__args [1] = new JniArgumentValue ((l is null) ? IntPtr.Zero : ((global::Java.Lang.Object)l).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setIcon.(Ljava/lang/Object;Landroid/graphics/drawable/Drawable;)V", __args);
			} finally {
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (l);
			}
		}

		[global::Android.Runtime.Register ("setIcon", "(Ljava/lang/Object;I)V", "")]
		public static unsafe void SetIcon (global::Java.Lang.Object? e, int l)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// The int overload of setIcon; the value goes across unchanged as a JNI int.
				__args [1] = new JniArgumentValue (l);
				_members.StaticMethods.InvokeVoidMethod ("setIcon.(Ljava/lang/Object;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("setTabLabelVisibility", "(Ljava/lang/Object;I)V", "")]
		public static unsafe void SetTabLabelVisibility (global::Java.Lang.Object? e, int l)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// The visibility int is passed on unchanged, so it must be a value the Java side
				// accepts.
				__args [1] = new JniArgumentValue (l);
				_members.StaticMethods.InvokeVoidMethod ("setTabLabelVisibility.(Ljava/lang/Object;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("setTag", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void SetTag (global::Java.Lang.Object? e, global::Java.Lang.Object? l)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				// Any Java object can be stored as the tag; GetTag later returns it wrapped as a
				// plain Java.Lang.Object.
				__args [1] = new JniArgumentValue ((l is null) ? IntPtr.Zero : ((global::Java.Lang.Object)l).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setTag.(Ljava/lang/Object;Ljava/lang/Object;)V", __args);
			} finally {
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (l);
			}
		}

		[global::Android.Runtime.Register ("setText", "(Ljava/lang/Object;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SetText (global::Java.Lang.Object? e, global::Java.Lang.ICharSequence? l)
		{
			// Same local reference handling as SetContentDescription: created here and freed in
			// finally.
			var native_l = CharSequence.ToLocalJniHandle (l);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
				__args [1] = new JniArgumentValue (native_l);
				_members.StaticMethods.InvokeVoidMethod ("setText.(Ljava/lang/Object;Ljava/lang/CharSequence;)V", __args);
			} finally {
				// Freed even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_l);
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (l);
			}
		}

		public static void SetText (global::Java.Lang.Object? e, string? l)
		{
			// Null stays null; otherwise the temporary Java string is disposed after the
			// ICharSequence overload returns.
			Java.Lang.String? jls_l = l == null ? null : new Java.Lang.String (l);
			SetText (e, (Java.Lang.ICharSequence?) jls_l);
			jls_l?.Dispose ();
		}
	}
}
