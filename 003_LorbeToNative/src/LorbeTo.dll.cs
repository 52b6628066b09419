/*
 * Makes three Java classes callable from .NET by forwarding each managed member across JNI to the
 * Java method or field named by a signature string. The first helper class is sealed and
 * static-style. It forwards channel ids, titles, texts, icons and PendingIntents to Java, and it
 * exposes an Intent getter and a string constant. The second helper opens a channel from four
 * strings and a callback, returns a cancelable handle, and forwards subscribe and unsubscribe
 * strings. PopupView is the only wrapper with virtual members: a managed subclass can override
 * State, Close and Show, and static n_* callbacks route calls that start in Java back into those
 * overrides. Each wrapper holds one static JniPeerMembers that caches its Java class, and each
 * call follows the same order: convert the arguments to JNI values, invoke Java, then delete any
 * local references and keep managed arguments alive until the call has returned.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='NotificationUtils']"
	[global::Android.Runtime.Register ("com/selnerex/wallet/external/NotificationUtils", DoNotGenerateAcw=true)]
	public sealed class NotificationUtils : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='NotificationUtils']/field[@name='PUSH_ID_KEY']"
		[global::Android.Runtime.Register ("PushIdKey")]
		public const string PushIdKey = (string) "p_di";

		/// <summary>
		/// Built from the Java class path and the managed type. Every call and field access in this
		/// class resolves its JNI method or field ID through this shared instance, which caches the
		/// lookups after their first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/external/NotificationUtils", typeof (NotificationUtils));

		/// <summary>
		/// Raw JNI class handle, for code that needs the jclass itself. The handle belongs to the
		/// cached peer type, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own cache lets the Java.Lang.Object base resolve members against
		/// NotificationUtils rather than against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and which managed
		/// type this wrapper binds. Because the class is sealed, the runtime type always equals
		/// ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether the wrapper takes over the reference it is given or leaves it with the caller.
		/// </summary>
		internal NotificationUtils (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='NotificationUtils']/constructor[@name='NotificationUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		public unsafe NotificationUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object already exists and is being given a
			// managed peer. Creating a second Java instance at this point would orphan the first
			// one.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object but does not yet run its constructor, so the managed peer
			// can be registered before any Java code executes.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Takes ownership of the local reference returned above and makes it this wrapper's
			// handle. After this call that local reference must not be deleted separately.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object that is now registered. Calling
			// this before SetHandle would leave any callbacks made from the Java constructor
			// without a managed peer to reach.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static, so no NotificationUtils instance is needed. Each read calls the Java getter
		/// again, and nothing is cached on the managed side.
		/// </summary>
		public static unsafe global::Android.Content.Intent? NotificationIntent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='NotificationUtils']/method[@name='getNotificationIntent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNotificationIntent", "()Landroid/content/Intent;", "")]
			get {
				// A Java null result comes back as null. Otherwise the returned local reference is
				// handed to the Intent wrapper with TransferLocalRef, so it is neither leaked nor
				// deleted twice.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getNotificationIntent.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='NotificationUtils']/method[@name='bigTextNotification' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='android.app.PendingIntent'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='android.app.PendingIntent'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.Register ("bigTextNotification", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILandroid/app/PendingIntent;Ljava/lang/String;Landroid/app/PendingIntent;Ljava/lang/String;Landroid/app/PendingIntent;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		public static unsafe void BigTextNotification (string channelId, int notificationId, string? title, string? text, string icon, int smallIcon, global::Android.App.PendingIntent? intent, string? btn1, global::Android.App.PendingIntent? btnIntent1, string? btn2, global::Android.App.PendingIntent? btnIntent2)
		{
			// Each string becomes a new Java string local reference. A null string becomes a zero
			// handle, which is a Java null, so title, text, btn1 and btn2 may be null; channelId
			// and icon are declared non-null.
			IntPtr native_channelId = global::Android.Runtime.JNIEnv.NewString (channelId);
			IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			IntPtr native_icon = global::Android.Runtime.JNIEnv.NewString (icon);
			IntPtr native_btn1 = global::Android.Runtime.JNIEnv.NewString (btn1);
			IntPtr native_btn2 = global::Android.Runtime.JNIEnv.NewString (btn2);
			// Everything allocated above is released in the finally block, even when building the
			// arguments or the Java call throws.
			try {
				// Eleven slots, one for each parameter of the JNI signature, filled in the
				// signature's exact order. Strings, ints and PendingIntent handles are
				// interleaved: notificationId goes in slot 1 and smallIcon in slot 5 as plain ints
				// that need no freeing. Adding or reordering a parameter means changing the slot
				// count, this order and the signature string together.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [11];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_channelId);
				__args [1] = new global::Java.Interop.JniArgumentValue (notificationId);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_title);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_text);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_icon);
				__args [5] = new global::Java.Interop.JniArgumentValue (smallIcon);
				// A null PendingIntent is sent as a zero handle, that is, a Java null. A non-null
				// one passes its existing handle without creating a new reference, so there is
				// nothing extra to delete afterwards.
				__args [6] = new global::Java.Interop.JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue (native_btn1);
				__args [8] = new global::Java.Interop.JniArgumentValue ((btnIntent1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) btnIntent1).Handle);
				__args [9] = new global::Java.Interop.JniArgumentValue (native_btn2);
				__args [10] = new global::Java.Interop.JniArgumentValue ((btnIntent2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) btnIntent2).Handle);
				// A static Java call, so no instance handle is involved. The signature string must
				// match the Java method exactly, or the method lookup fails at runtime.
				_members.StaticMethods.InvokeVoidMethod ("bigTextNotification.(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILandroid/app/PendingIntent;Ljava/lang/String;Landroid/app/PendingIntent;Ljava/lang/String;Landroid/app/PendingIntent;)V", __args);
			} finally {
				// The six deletions balance the six NewString calls above. Zero handles that came
				// from null strings are skipped by DeleteLocalRef.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_icon);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_btn1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_btn2);
				// The PendingIntent handles were passed only as raw IntPtr values. These calls
				// keep the wrappers reachable until Java has returned, so the handles cannot be
				// released in the middle of the call.
				GC.KeepAlive (intent);
				GC.KeepAlive (btnIntent1);
				GC.KeepAlive (btnIntent2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='NotificationUtils']/method[@name='cancelNotification' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cancelNotification", "(I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		public static unsafe void CancelNotification (int id)
		{
			// Only an int crosses to Java here, so nothing needs freeing and the method has no
			// try/finally. The id is passed unchanged, with no range check.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (id);
			// A static void call. Any Java exception it raises surfaces as a managed exception in
			// the caller.
			_members.StaticMethods.InvokeVoidMethod ("cancelNotification.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='NotificationUtils']/method[@name='createChannel' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("createChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		public static unsafe void CreateChannel (string channelId, string? name, string? description, int importance)
		{
			// name and description may be null and then reach Java as null. importance is passed
			// through as given, with no check on its range here.
			IntPtr native_channelId = global::Android.Runtime.JNIEnv.NewString (channelId);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_channelId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_name);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_description);
				__args [3] = new global::Java.Interop.JniArgumentValue (importance);
				// The argument order here, three strings and then an int, must match the signature
				// string.
				_members.StaticMethods.InvokeVoidMethod ("createChannel.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", __args);
			} finally {
				// Frees the three string references whether or not createChannel throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
			}
		}
	}
}

namespace LorbeTo.Native
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='PopupView']"
	[global::Android.Runtime.Register ("com/selnerex/wallet/external/PopupView", DoNotGenerateAcw=true)]
	public class PopupView : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.IPopupView, global::VelvoTix.Android.Native.Interfaces.Views.IHasStateView {
		/// <summary>
		/// A per-type cache, as in the helper classes. A managed subclass of PopupView still
		/// resolves the Java members declared here through this instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/external/PopupView", typeof (PopupView));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// When a managed subclass is the runtime type, these two members let the virtual Invoke
		/// helpers below call the Java PopupView code non-virtually. That way an override that
		/// calls base reaches Java instead of re-entering itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so both the runtime and subclasses can wrap an existing Java PopupView
		/// without creating a new Java object.
		/// </summary>
		protected PopupView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='PopupView']/field[@name='b']"
		[global::Android.Runtime.Register ("b")]
		public int B {
			get {
				// Reads the Java int field b of this instance on every access. No managed copy is
				// kept, so the value always reflects the Java side.
				return _members.InstanceFields.GetInt32Value ("b.I", this);
			}
			set {
				// Writes the value straight into the Java field. A later read returns whatever
				// Java holds at that time.
				_members.InstanceFields.SetValue ("b.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='PopupView']/field[@name='c']"
		[global::Android.Runtime.Register ("c")]
		public global::Android.Content.Context? C {
			get {
				// Returns null when the Java field is null. Otherwise it wraps the returned local
				// reference as a Context, reusing an existing managed peer if one is registered.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("c.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a temporary local reference for the write and deletes it in finally. Once
				// assigned, the Java field holds the object through its own reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("c.Landroid/content/Context;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='PopupView']/field[@name='d']"
		[global::Android.Runtime.Register ("d")]
		public global::Android.Widget.PopupWindow? D {
			get {
				// Same handling as C, for a PopupWindow field: a null field reads back as null,
				// not as an empty wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.PopupWindow> (_members.InstanceFields.GetObjectValue ("d.Landroid/widget/PopupWindow;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a zero handle, so assigning null clears the Java field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("d.Landroid/widget/PopupWindow;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='PopupView']/constructor[@name='PopupView' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(ILandroid/content/Context;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		public unsafe PopupView (int resourceId, global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early return as in the other constructors. It covers the case where the
			// runtime wraps a Java object that already exists, for example one that Java
			// instantiated for a managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (resourceId);
				// A null context is passed as a Java null. The constructor does no null check of
				// its own.
				__args [1] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is passed rather than the PopupView type, so a managed subclass is
				// created through its own Java class, and Java calls to its overrides reach
				// managed code.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(ILandroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILandroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until FinishCreateInstance has finished using
				// its raw handle.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The delegate for the Java-to-managed getState callback. It is created on the first
		/// request and then reused.
		/// </summary>
		static Delegate? cb_getState_GetState_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the State getter. The runtime looks this method up by
		/// that name when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetStateHandler ()
		{
			// The check and the assignment are not locked. A race between threads can only build
			// equivalent delegates, and either one serves.
			if (cb_getState_GetState_Ljava_lang_Object_ == null)
				cb_getState_GetState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState_GetState_Ljava_lang_Object_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "It is expected the return value is a global::Java.Lang.Object.")]
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java object that received the call. DoNotTransfer is
			// used because the JNI reference belongs to the caller's frame and must not be deleted
			// here.
			global::LorbeTo.Native.PopupView __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.PopupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads State, which is virtual, so a subclass override supplies the value. The result
			// goes back as a new local reference for Java to own, and a null State becomes a Java
			// null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setState callback. It is created once in the same way as the
		/// getState delegate.
		/// </summary>
		static Delegate? cb_setState_SetState_Ljava_lang_Object__V;
#pragma warning disable 0169
		static Delegate GetSetState_Ljava_lang_Object_Handler ()
		{
			if (cb_setState_SetState_Ljava_lang_Object__V == null)
				cb_setState_SetState_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetState_Ljava_lang_Object_);
			return cb_setState_SetState_Ljava_lang_Object__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		static void n_SetState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			// Resolves the peer in the same way as n_GetState, leaving the caller's reference
			// untouched.
			global::LorbeTo.Native.PopupView __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.PopupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming value may be a Java null, which gives null here. The override then
			// receives that null.
			global::Java.Lang.Object? state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.State = state;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a managed subclass can override it. Java-side calls to getState and setState
		/// reach the override through the n_ callbacks, while this base version forwards to the
		/// Java methods.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object? State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='PopupView']/method[@name='getState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getState", "()Ljava/lang/Object;", "GetGetStateHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "It is expected the return value is a global::Java.Lang.Object.")]
			get {
				const string __id = "getState.()Ljava/lang/Object;";
				try {
					// Takes ownership of the returned local reference, and a Java null gives null.
					// The empty finally has nothing to release.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='PopupView']/method[@name='setState' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("setState", "(Ljava/lang/Object;)V", "GetSetState_Ljava_lang_Object_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "It is expected the value parameter is a build-time IJavaPeerable.")]
			set {
				const string __id = "setState.(Ljava/lang/Object;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as a zero handle, so Java receives null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper alive until setState has returned, because only
					// its raw handle was passed.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='PopupView']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()V", "")]
		public unsafe void A ()
		{
			const string __id = "a.()V";
			try {
				// A non-virtual call: it always runs the Java PopupView implementation of a, even
				// on a subclass instance. No managed callback is registered for it, so .NET code
				// cannot override it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the close callback. It follows the same lazy pattern as the State
		/// delegates.
		/// </summary>
		static Delegate? cb_close_Close_V;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close_Close_V == null)
				cb_close_Close_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close_Close_V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// A Java call to close on a managed subclass arrives here and dispatches to the Close
			// override.
			global::LorbeTo.Native.PopupView __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.PopupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='PopupView']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				// The base Close forwards to Java close. When a subclass override calls
				// base.Close, the call can become non-virtual, so it does not loop back into the
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the show callback. Its delegate type matches the object, boolean,
		/// boolean, int, int, boolean argument list.
		/// </summary>
		static Delegate? cb_show_Show_Ljava_lang_Object_ZZIIZ_V;
#pragma warning disable 0169
		static Delegate GetShow_Ljava_lang_Object_ZZIIZHandler ()
		{
			if (cb_show_Show_Ljava_lang_Object_ZZIIZ_V == null)
				cb_show_Show_Ljava_lang_Object_ZZIIZ_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZIIZ_V) n_Show_Ljava_lang_Object_ZZIIZ);
			return cb_show_Show_Ljava_lang_Object_ZZIIZ_V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "It is expected the value parameter is a build-time IJavaPeerable.")]
		static void n_Show_Ljava_lang_Object_ZZIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_anchor, bool isDropDown, bool isFullWidth, int topOffset, int background, bool isDirectColor)
		{
			// Resolves the peer in the same way as the other callbacks. The primitive arguments
			// arrive already converted and are passed straight to Show.
			global::LorbeTo.Native.PopupView __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.PopupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The anchor arrives typed only as java.lang.Object and may be null, so the override
			// receives whatever Java passed.
			global::Java.Lang.Object? anchor = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_anchor, JniHandleOwnership.DoNotTransfer);
			__this.Show (anchor, isDropDown, isFullWidth, topOffset, background, isDirectColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='PopupView']/method[@name='show' and count(parameter)=6 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("show", "(Ljava/lang/Object;ZZIIZ)V", "GetShow_Ljava_lang_Object_ZZIIZHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "It is expected the anchor parameter is a build-time IJavaPeerable.")]
		public virtual unsafe void Show (global::Java.Lang.Object? anchor, bool isDropDown, bool isFullWidth, int topOffset, int background, bool isDirectColor)
		{
			const string __id = "show.(Ljava/lang/Object;ZZIIZ)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				// Six slots in signature order (Object, boolean, boolean, int, int, boolean). A
				// null anchor becomes a Java null, and topOffset and background pass as given,
				// with no conversion.
				__args [0] = new global::Java.Interop.JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (isDropDown);
				__args [2] = new global::Java.Interop.JniArgumentValue (isFullWidth);
				__args [3] = new global::Java.Interop.JniArgumentValue (topOffset);
				__args [4] = new global::Java.Interop.JniArgumentValue (background);
				__args [5] = new global::Java.Interop.JniArgumentValue (isDirectColor);
				// Virtual dispatch, so a Java subclass override of show runs. From a managed
				// subclass calling base, the call can fall back to the Java PopupView
				// implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the anchor wrapper alive until Java has returned.
				GC.KeepAlive (anchor);
			}
		}
	}
}

namespace LorbeTo.Native
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selnerex.wallet.pusher']/class[@name='PusherUtils']"
	[global::Android.Runtime.Register ("com/selnerex/wallet/pusher/PusherUtils", DoNotGenerateAcw=true)]
	public sealed class PusherUtils : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selnerex.wallet.pusher']/class[@name='PusherUtils']/field[@name='a']"
		[global::Android.Runtime.Register ("a")]
		public static global::System.Collections.IDictionary? A {
			get {
				// Each read fetches the static Java HashMap field a and wraps it as an
				// IDictionary, and a null field gives null. Reading _members, which is declared
				// below, is fine: every static initializer has run before any static property body
				// executes.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.StaticFields.GetObjectValue ("a.Ljava/util/HashMap;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selnerex.wallet.pusher']/class[@name='PusherUtils']/field[@name='b']"
		[global::Android.Runtime.Register ("b")]
		public static global::System.Collections.IDictionary? B {
			get {
				// The same as A, but for the static HashMap field b.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.StaticFields.GetObjectValue ("b.Ljava/util/HashMap;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Per-type cache. It is used by both the static fields above and the static methods below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/pusher/PusherUtils", typeof (PusherUtils));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java PusherUtils that already exists.
		/// </summary>
		internal PusherUtils (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selnerex.wallet.pusher']/class[@name='PusherUtils']/constructor[@name='PusherUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		public unsafe PusherUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early return as in the other constructors, for a peer whose Java object
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.pusher']/class[@name='PusherUtils']/method[@name='openChannel' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.selnerex.wallet.interfaces.IChannelCallback']]"
		[global::Android.Runtime.Register ("openChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/selnerex/wallet/interfaces/IChannelCallback;)Lcom/selnerex/wallet/interfaces/ICancelable;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "It is expected the return value is a global::LorbeTo.Native.Interfaces.ICancelable.")]
		public static unsafe global::LorbeTo.Native.Interfaces.ICancelable? OpenChannel (string apiKey, string cluster, string channel, string e, global::LorbeTo.Native.Interfaces.IChannelCallback? callback)
		{
			// apiKey, cluster, channel and e are declared non-null. Each becomes a Java string
			// local reference, and all four are freed in finally.
			IntPtr native_apiKey = global::Android.Runtime.JNIEnv.NewString (apiKey);
			IntPtr native_cluster = global::Android.Runtime.JNIEnv.NewString (cluster);
			IntPtr native_channel = global::Android.Runtime.JNIEnv.NewString (channel);
			IntPtr native_e = global::Android.Runtime.JNIEnv.NewString (e);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_apiKey);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_cluster);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_channel);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_e);
				// The callback is cast to Java.Lang.Object to get its handle. An IChannelCallback
				// that is not a Java peer therefore throws InvalidCastException here, before Java
				// is called, and the finally block still frees the strings.
				__args [4] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// A static call whose signature string ends with the returned interface type. If
				// the string does not match the Java method, the lookup fails.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("openChannel.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/selnerex/wallet/interfaces/IChannelCallback;)Lcom/selnerex/wallet/interfaces/ICancelable;", __args);
				// Wraps the result as ICancelable, and a Java null gives null. This runs before
				// the finally block, so the strings are freed only after the wrapper exists.
				return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.ICancelable> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cluster);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channel);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_e);
				// Keeps the callback wrapper alive until openChannel has returned, because only
				// its raw handle was passed.
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.pusher']/class[@name='PusherUtils']/method[@name='subscribe' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("subscribe", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		public static unsafe void Subscribe (string interest)
		{
			// A single string argument, freed even if the Java call throws. A null interest would
			// reach Java as null, even though the parameter is declared non-null.
			IntPtr native_interest = global::Android.Runtime.JNIEnv.NewString (interest);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_interest);
				_members.StaticMethods.InvokeVoidMethod ("subscribe.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_interest);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.pusher']/class[@name='PusherUtils']/method[@name='unsubscribe' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unsubscribe", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070", Justification = "The 'JniPeerMembers.JniPeerType' property accesses System.Type members that may be trimmed when trimming patterns are discovered.")]
		public static unsafe void Unsubscribe (string interest)
		{
			// Mirrors Subscribe and differs only in the Java method it invokes.
			IntPtr native_interest = global::Android.Runtime.JNIEnv.NewString (interest);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_interest);
				_members.StaticMethods.InvokeVoidMethod ("unsubscribe.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_interest);
			}
		}
	}
}
