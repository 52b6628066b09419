/*
 * Exposes a set of static Java helper methods to managed code through JNI, along with a few
 * constants and a static field. Every static wrapper works the same way. It turns each managed
 * argument into a JNI value, packs the values into a stack buffer in the order of the Java
 * signature, and calls the method through the shared peer-member table, using a "name.signature"
 * key. Object results and string results are converted back to managed types, and any local
 * references created along the way are released. Every wrapper keeps its managed argument objects
 * alive until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native
{
	/// <summary>
	/// Sealed managed peer for an existing Java class. Setting DoNotGenerateAcw to true means no
	/// Java callable wrapper is produced, so the Java class must already exist in the app with
	/// every method named in the signature strings below. Almost every member is static and needs
	/// no instance; only the constructors create or adopt a Java object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/selnerex/wallet/external/BindableMemberUtils", DoNotGenerateAcw=true)]
	public sealed class BindableMemberUtils : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI lookup table for this class, keyed by the JNI class name and the managed
		/// type. Every static call, the field read and the instance constructor resolve their Java
		/// members through it by a "name.signature" string. If a key does not match the Java method
		/// exactly, the lookup fails at call time rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/external/BindableMemberUtils", typeof (BindableMemberUtils));

		/// <summary>
		/// Raw JNI handle of the Java class, read through the peer table. It is for internal
		/// interop code that needs the class reference itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the shared member table, so instance-level lookups on
		/// this peer resolve against the same Java class as the static wrappers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares against this class handle when deciding how to dispatch calls on
		/// a peer. It returns the same class reference as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. It returns the managed type registered with
		/// the peer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example from
		/// GetObject. The transfer argument tells the base class whether to adopt or copy the
		/// incoming reference.
		/// </summary>
		internal BindableMemberUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a fresh Java instance through the no-argument constructor. The base call starts
		/// the peer with no handle, so the steps below must create the Java object and bind it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BindableMemberUtils () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java instance is already bound to this peer. Creating a
			// second one here would orphan it, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type. If this class were ever subclassed,
			// GetType would report the subclass. The call returns a local reference.
			var __ret = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// Takes ownership of the local reference. With TransferLocalRef, the peer keeps its
			// own reference and the local one is released, so it does not pile up in the JNI
			// local-reference table.
			SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body on the now-bound instance. It must come after
			// SetHandle, because the peer has to have its handle before construction completes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Calls the static no-argument Java method "a" with signature ()V.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("a", "()V", "")]
		public static unsafe void A ()
		{
			// Passing null for the argument pointer is valid here because the signature takes no
			// parameters.
			_members.StaticMethods.InvokeVoidMethod ("a.()V", null);
		}

		/// <summary>
		/// Calls the static Java method "a" that takes a Context, an int, a boolean and an int, and
		/// returns a ColorStateList. The three trailing values are passed through unchanged in
		/// declaration order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("a", "(Landroid/content/Context;IZI)Landroid/content/res/ColorStateList;", "")]
		public static unsafe global::Android.Content.Res.ColorStateList? A (global::Android.Content.Context? context, int id, bool isDirectColor, int disabledColor)
		{

			try {
				 // A null context becomes IntPtr.Zero, which JNI receives as a Java null. Whether
				 // the Java method accepts that is decided on the Java side.
				 var __p_context = context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle;

				// The buffer length must equal the number of parameters in the signature. When
				// adding or removing an argument, change the array size, the indexes and the
				// signature string together, because a stackalloc pointer is not bounds-checked.
				var __p0 = stackalloc JniArgumentValue [4];
				__p0 [0] = new JniArgumentValue (__p_context);
				__p0 [1] = new JniArgumentValue (id);
				__p0 [2] = new JniArgumentValue (isDirectColor);
				__p0 [3] = new JniArgumentValue (disabledColor);

				// Returns a local reference to the Java result. If the Java method throws, the
				// exception surfaces as a managed exception and the finally block still runs.
				var __ret = _members.StaticMethods.InvokeObjectMethod ("a.(Landroid/content/Context;IZI)Landroid/content/res/ColorStateList;", __p0);
				// Wraps the result as a managed ColorStateList and releases the local reference. A
				// zero handle yields null, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context wrapper reachable until the JNI call finishes.
				// Otherwise the collector could finalize it mid-call and invalidate the handle
				// read above.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Overload of "a" that takes any Java object and returns a View. Because the parameter is
		/// Java.Lang.Object, its Handle is read directly with no cast. The result is wrapped and
		/// its local reference released in the same way as the ColorStateList overload.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("a", "(Ljava/lang/Object;)Landroid/view/View;", "")]
		public static unsafe global::Android.Views.View? A (global::Java.Lang.Object? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : view.Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				var __ret = _members.StaticMethods.InvokeObjectMethod ("a.(Ljava/lang/Object;)Landroid/view/View;", __p0);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes the view and a 64-bit id (JNI type J) to the Java method cancelWeb3Response. The
		/// id uses the same long type that SendWeb3Response takes, so callers can use one id with
		/// both methods.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("cancelWeb3Response", "(Landroid/view/View;J)V", "")]
		public static unsafe void CancelWeb3Response (global::Android.Views.View? view, long id)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (id);

				_members.StaticMethods.InvokeVoidMethod ("cancelWeb3Response.(Landroid/view/View;J)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a single View to the static Java method clearCache. Nothing is returned, and
		/// the view wrapper is held alive until the call completes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("clearCache", "(Landroid/view/View;)V", "")]
		public static unsafe void ClearCache (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("clearCache.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a single View to clearSecureText. Only the view reference crosses JNI; no text
		/// is passed in either direction.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("clearSecureText", "(Landroid/view/View;)V", "")]
		public static unsafe void ClearSecureText (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("clearSecureText.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends three booleans after the view, in the order xAxisEnabled, yAxis, axisMinimumZero.
		/// This matches the ZZZ in the signature, so swapping the arguments at a call site changes
		/// their meaning without any compile error.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("configureStakingLinearChart", "(Landroid/view/View;ZZZ)V", "")]
		public static unsafe void ConfigureStakingLinearChart (global::Android.Views.View? view, bool xAxisEnabled, bool yAxis, bool axisMinimumZero)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [4];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (xAxisEnabled);
				__p0 [2] = new JniArgumentValue (yAxis);
				__p0 [3] = new JniArgumentValue (axisMinimumZero);

				_members.StaticMethods.InvokeVoidMethod ("configureStakingLinearChart.(Landroid/view/View;ZZZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a View to configureStakingPieChart, with no other arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("configureStakingPieChart", "(Landroid/view/View;)V", "")]
		public static unsafe void ConfigureStakingPieChart (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("configureStakingPieChart.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a View to configureStakingPoolBarChart, with no other arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("configureStakingPoolBarChart", "(Landroid/view/View;)V", "")]
		public static unsafe void ConfigureStakingPoolBarChart (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("configureStakingPoolBarChart.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes the view and an int index to focusText. The index goes through unchecked, so
		/// range rules are enforced only by the Java method, if at all.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("focusText", "(Landroid/view/View;I)V", "")]
		public static unsafe void FocusText (global::Android.Views.View? view, int index)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (index);

				_members.StaticMethods.InvokeVoidMethod ("focusText.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Returns the int produced by the Java getGapLength for the view. InvokeInt32Method gives
		/// a primitive, so there is no reference to release.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getGapLength", "(Landroid/view/View;)I", "")]
		public static unsafe int GetGapLength (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				return _members.StaticMethods.InvokeInt32Method ("getGapLength.(Landroid/view/View;)I", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Returns the int from the Java getGapStart for the view. It is marshalled the same way as
		/// GetGapLength.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getGapStart", "(Landroid/view/View;)I", "")]
		public static unsafe int GetGapStart (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				return _members.StaticMethods.InvokeInt32Method ("getGapStart.(Landroid/view/View;)I", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Reads the view's hint as a Java CharSequence and wraps it as ICharSequence, releasing
		/// the local reference. A Java null comes back as null. The managed name differs from the
		/// Java name "getHint" so the string-returning GetHint below can exist alongside it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getHint", "(Landroid/view/View;)Ljava/lang/CharSequence;", "")]
		public static unsafe global::Java.Lang.ICharSequence? GetHintFormatted (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				var __ret = _members.StaticMethods.InvokeObjectMethod ("getHint.(Landroid/view/View;)Ljava/lang/CharSequence;", __p0);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}
		/// <summary>
		/// Convenience form of GetHintFormatted that returns a .NET string. It converts through
		/// ToString, and the null-conditional call keeps a null hint as null instead of throwing.
		/// </summary>
		public static string? GetHint (global::Android.Views.View? view)
		{
			var __ret = GetHintFormatted (view);
			return __ret?.ToString ();
		}

		/// <summary>
		/// Fetches an object implementing the Java secure-memory interface from the view. GetObject
		/// wraps it as IAndroidSecureMemory and releases the local reference, and a null result
		/// stays null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getSecureMemory", "(Landroid/view/View;)Lcom/selnerex/wallet/interfaces/ISecureMemory;", "")]
		public static unsafe global::LorbeTo.Native.Interfaces.IAndroidSecureMemory? GetSecureMemory (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				var __ret = _members.StaticMethods.InvokeObjectMethod ("getSecureMemory.(Landroid/view/View;)Lcom/selnerex/wallet/interfaces/ISecureMemory;", __p0);
				return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IAndroidSecureMemory> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Returns the int result of getSecureTextLength for the view. Only the count is read, and
		/// no text content crosses into managed memory through this call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getSecureTextLength", "(Landroid/view/View;)I", "")]
		public static unsafe int GetSecureTextLength (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				return _members.StaticMethods.InvokeInt32Method ("getSecureTextLength.(Landroid/view/View;)I", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Reads a Java String from getWeb3Address. JNIEnv.GetString copies it into a .NET string
		/// and frees the local reference, and a Java null becomes null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getWeb3Address", "(Landroid/view/View;)Ljava/lang/String;", "")]
		public static unsafe string? GetWeb3Address (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				var __ret = _members.StaticMethods.InvokeObjectMethod ("getWeb3Address.(Landroid/view/View;)Ljava/lang/String;", __p0);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Returns the int from getWeb3ChainId. It has the same int type as the chainId argument of
		/// SetWeb3Address.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getWeb3ChainId", "(Landroid/view/View;)I", "")]
		public static unsafe int GetWeb3ChainId (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				return _members.StaticMethods.InvokeInt32Method ("getWeb3ChainId.(Landroid/view/View;)I", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Returns the Java boolean from getWeb3Debug. It pairs with SetWeb3Debug, which takes the
		/// same view and a boolean.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getWeb3Debug", "(Landroid/view/View;)Z", "")]
		public static unsafe bool GetWeb3Debug (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				return _members.StaticMethods.InvokeBooleanMethod ("getWeb3Debug.(Landroid/view/View;)Z", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Reads the Java String from getWeb3Icon and converts it with GetString, which also
		/// releases the local reference. A null Java result comes back as null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getWeb3Icon", "(Landroid/view/View;)Ljava/lang/String;", "")]
		public static unsafe string? GetWeb3Icon (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				var __ret = _members.StaticMethods.InvokeObjectMethod ("getWeb3Icon.(Landroid/view/View;)Ljava/lang/String;", __p0);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Reads the Java String from getWeb3RpcUrl. It is marshalled the same way as GetWeb3Icon
		/// and pairs with SetWeb3RpcUrl.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getWeb3RpcUrl", "(Landroid/view/View;)Ljava/lang/String;", "")]
		public static unsafe string? GetWeb3RpcUrl (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				var __ret = _members.StaticMethods.InvokeObjectMethod ("getWeb3RpcUrl.(Landroid/view/View;)Ljava/lang/String;", __p0);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Reads the Java String from getWeb3Title and returns it as a nullable .NET string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getWeb3Title", "(Landroid/view/View;)Ljava/lang/String;", "")]
		public static unsafe string? GetWeb3Title (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				var __ret = _members.StaticMethods.InvokeObjectMethod ("getWeb3Title.(Landroid/view/View;)Ljava/lang/String;", __p0);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Reads the Java String from getWeb3Url. It pairs with SetWeb3Url, which passes a string
		/// into the same view.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getWeb3Url", "(Landroid/view/View;)Ljava/lang/String;", "")]
		public static unsafe string? GetWeb3Url (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				var __ret = _members.StaticMethods.InvokeObjectMethod ("getWeb3Url.(Landroid/view/View;)Ljava/lang/String;", __p0);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Overload for a View, bound to hideKeyboard(View). C# picks this overload only when the
		/// argument's static type is View or a subclass of it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("hideKeyboard", "(Landroid/view/View;)V", "")]
		public static unsafe void HideKeyboard (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("hideKeyboard.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Overload bound to hideKeyboard(Object), a separate Java method. An argument typed as
		/// Java.Lang.Object comes here even if the object is actually a View, because overloads are
		/// chosen from the static type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("hideKeyboard", "(Ljava/lang/Object;)V", "")]
		public static unsafe void HideKeyboard (global::Java.Lang.Object? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : view.Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("hideKeyboard.(Ljava/lang/Object;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Returns the Java boolean from isLoadingVideo for the view. It is a plain query with no
		/// side effects in this wrapper.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isLoadingVideo", "(Landroid/view/View;)Z", "")]
		public static unsafe bool IsLoadingVideo (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				return _members.StaticMethods.InvokeBooleanMethod ("isLoadingVideo.(Landroid/view/View;)Z", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes the view and a string to loadModel. The string is converted to a Java String
		/// first, so the conversion happens before the try block and its reference is released in
		/// the finally block.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("loadModel", "(Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void LoadModel (global::Android.Views.View? view, string? img)
		{

			// Creates a JNI local reference for the string. A null string gives IntPtr.Zero and
			// reaches Java as null.
			var native_img = global::Android.Runtime.JNIEnv.NewString (img);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_img);

				_members.StaticMethods.InvokeVoidMethod ("loadModel.(Landroid/view/View;Ljava/lang/String;)V", __p0);
			} finally {
				// Releases the string's local reference even if the Java call throws. This keeps
				// repeated calls from exhausting the limited local-reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_img);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a View to noAnimation, with no other arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("noAnimation", "(Landroid/view/View;)V", "")]
		public static unsafe void NoAnimation (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("noAnimation.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes any Java object to onRemoveKeyClicked. Because the parameter is typed as
		/// Java.Lang.Object, Handle is read without the cast used for View arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onRemoveKeyClicked", "(Ljava/lang/Object;)V", "")]
		public static unsafe void OnRemoveKeyClicked (global::Java.Lang.Object? target)
		{

			try {
				 var __p_target = target == null ? IntPtr.Zero : target.Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_target);

				_members.StaticMethods.InvokeVoidMethod ("onRemoveKeyClicked.(Ljava/lang/Object;)V", __p0);
			} finally {
				GC.KeepAlive (target);
			}
		}

		/// <summary>
		/// Forwards any Java object to resetLayout(Object). There is no View-typed overload here,
		/// so callers can pass a View or another Java object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("resetLayout", "(Ljava/lang/Object;)V", "")]
		public static unsafe void ResetLayout (global::Java.Lang.Object? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : view.Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("resetLayout.(Ljava/lang/Object;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a View to scrollToView, with no other arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("scrollToView", "(Landroid/view/View;)V", "")]
		public static unsafe void ScrollToView (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("scrollToView.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends the view, a 64-bit id and two strings to sendWeb3Response, in the order of the
		/// signature (View, J, String, String).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendWeb3Response", "(Landroid/view/View;JLjava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SendWeb3Response (global::Android.Views.View? view, long id, string? name, string? message)
		{

			// Both strings are converted before the try block. A failure while creating the second
			// string would leave the first string's local reference to be reclaimed when the JNI
			// frame ends, not by the finally block.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [4];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (id);
				__p0 [2] = new JniArgumentValue (native_name);
				__p0 [3] = new JniArgumentValue (native_message);

				_members.StaticMethods.InvokeVoidMethod ("sendWeb3Response.(Landroid/view/View;JLjava/lang/String;Ljava/lang/String;)V", __p0);
			} finally {
				// Deletes both string references after the call, whether it succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Styles an action view with eight values: three colour ints, each followed by its own
		/// boolean flag, and then a final alignment boolean.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setActionStyle", "(Landroid/view/View;IZIZIZZ)V", "")]
		public static unsafe void SetActionStyle (global::Android.Views.View? view, int background, bool backgroundDirectColor, int textColor, bool textColorDirectColor, int strokeColor, bool strokeColorDirectColor, bool isEndAlign)
		{
			// Keeps the member key in a constant, which is equivalent to the inline string used by
			// the other wrappers. It must still match the JNI signature exactly.
			const string __id = "setActionStyle.(Landroid/view/View;IZIZIZZ)V";
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				// Eight slots for View plus IZIZIZZ. Each flag sits right after the int it belongs
				// to, so argument order matters.
				var __p0 = stackalloc JniArgumentValue [8];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (background);
				__p0 [2] = new JniArgumentValue (backgroundDirectColor);
				__p0 [3] = new JniArgumentValue (textColor);
				__p0 [4] = new JniArgumentValue (textColorDirectColor);
				__p0 [5] = new JniArgumentValue (strokeColor);
				__p0 [6] = new JniArgumentValue (strokeColorDirectColor);
				__p0 [7] = new JniArgumentValue (isEndAlign);

				_members.StaticMethods.InvokeVoidMethod (__id, __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes the view and one boolean to setActiveStakingProgress.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setActiveStakingProgress", "(Landroid/view/View;Z)V", "")]
		public static unsafe void SetActiveStakingProgress (global::Android.Views.View? view, bool value)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (value);

				_members.StaticMethods.InvokeVoidMethod ("setActiveStakingProgress.(Landroid/view/View;Z)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes the view and a boolean to setAnimateLayoutChanges, converted to JNI type Z.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setAnimateLayoutChanges", "(Landroid/view/View;Z)V", "")]
		public static unsafe void SetAnimateLayoutChanges (global::Android.Views.View? view, bool value)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (value);

				_members.StaticMethods.InvokeVoidMethod ("setAnimateLayoutChanges.(Landroid/view/View;Z)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends two strings after the view to setAnimatedText. Each string gets its own local
		/// reference, and both are released in the finally block.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setAnimatedText", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetAnimatedText (global::Android.Views.View? view, string? text1, string? text2)
		{

			var native_text1 = global::Android.Runtime.JNIEnv.NewString (text1);
			var native_text2 = global::Android.Runtime.JNIEnv.NewString (text2);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_text1);
				__p0 [2] = new JniArgumentValue (native_text2);

				_members.StaticMethods.InvokeVoidMethod ("setAnimatedText.(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text2);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes an int and a boolean flag after the view, matching IZ. The flag goes through
		/// unchanged, and what it selects is decided by the Java method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setBackground", "(Landroid/view/View;IZ)V", "")]
		public static unsafe void SetBackground (global::Android.Views.View? view, int background, bool isDirectColor)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (background);
				__p0 [2] = new JniArgumentValue (isDirectColor);

				_members.StaticMethods.InvokeVoidMethod ("setBackground.(Landroid/view/View;IZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends setBackgroundTint an int colour value and a boolean flag, in the same IZ layout as
		/// SetBackground.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setBackgroundTint", "(Landroid/view/View;IZ)V", "")]
		public static unsafe void SetBackgroundTint (global::Android.Views.View? view, int backgroundColor, bool isDirectColor)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (backgroundColor);
				__p0 [2] = new JniArgumentValue (isDirectColor);

				_members.StaticMethods.InvokeVoidMethod ("setBackgroundTint.(Landroid/view/View;IZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes the view and a chart data-source interface to setBarChartDataSource. The data
		/// source is handed over by reference, so the Java side works with the same object that
		/// implements the interface.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setBarChartDataSource", "(Landroid/view/View;Lcom/selnerex/wallet/interfaces/IChartDataSource;)V", "")]
		public static unsafe void SetBarChartDataSource (global::Android.Views.View? view, global::LorbeTo.Native.Interfaces.IChartDataSource? dataSource)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				// Gets the handle by casting the interface to Java.Lang.Object. An implementation
				// that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException before any JNI call.
				__p0 [1] = new JniArgumentValue (dataSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSource).Handle);

				_members.StaticMethods.InvokeVoidMethod ("setBarChartDataSource.(Landroid/view/View;Lcom/selnerex/wallet/interfaces/IChartDataSource;)V", __p0);
			} finally {
				GC.KeepAlive (view);
				// The data source is kept alive as well as the view, because its handle was also
				// passed into the call.
				GC.KeepAlive (dataSource);
			}
		}

		/// <summary>
		/// Passes a single int after the view to setBorderColor. There is no boolean flag here,
		/// unlike the other colour setters.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setBorderColor", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetBorderColor (global::Android.Views.View? view, int colorRes)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (colorRes);

				_members.StaticMethods.InvokeVoidMethod ("setBorderColor.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends setCardBackground an int and a boolean flag after the view, in IZ order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setCardBackground", "(Landroid/view/View;IZ)V", "")]
		public static unsafe void SetCardBackground (global::Android.Views.View? view, int colorRes, bool isDirectColor)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (colorRes);
				__p0 [2] = new JniArgumentValue (isDirectColor);

				_members.StaticMethods.InvokeVoidMethod ("setCardBackground.(Landroid/view/View;IZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends setCardStrokeColor an int and a boolean flag, with the same IZ layout as
		/// SetCardBackground.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setCardStrokeColor", "(Landroid/view/View;IZ)V", "")]
		public static unsafe void SetCardStrokeColor (global::Android.Views.View? view, int colorRes, bool isDirectColor)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (colorRes);
				__p0 [2] = new JniArgumentValue (isDirectColor);

				_members.StaticMethods.InvokeVoidMethod ("setCardStrokeColor.(Landroid/view/View;IZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes the radius as an int. No unit conversion happens in managed code, so the value
		/// reaches Java exactly as given.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setCornerRadius", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetCornerRadius (global::Android.Views.View? view, int radius)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (radius);

				_members.StaticMethods.InvokeVoidMethod ("setCornerRadius.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends width, height and a stretch flag, matching IIZ. The values go through as plain
		/// ints, so the DimensionUnset constant can be passed as an ordinary int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setDimensions", "(Landroid/view/View;IIZ)V", "")]
		public static unsafe void SetDimensions (global::Android.Views.View? view, int width, int height, bool stretch)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [4];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (width);
				__p0 [2] = new JniArgumentValue (height);
				__p0 [3] = new JniArgumentValue (stretch);

				_members.StaticMethods.InvokeVoidMethod ("setDimensions.(Landroid/view/View;IIZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes an int elevation value after the view, unchanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setElevation", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetElevation (global::Android.Views.View? view, int value)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (value);

				_members.StaticMethods.InvokeVoidMethod ("setElevation.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes a resource id, a tint int and two boolean flags after the view. The order is I,
		/// I, Z, Z as in the signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setEndIcon", "(Landroid/view/View;IIZZ)V", "")]
		public static unsafe void SetEndIcon (global::Android.Views.View? view, int resourceId, int tint, bool isDirectColor, bool suppressTint)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [5];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (resourceId);
				__p0 [2] = new JniArgumentValue (tint);
				__p0 [3] = new JniArgumentValue (isDirectColor);
				__p0 [4] = new JniArgumentValue (suppressTint);

				_members.StaticMethods.InvokeVoidMethod ("setEndIcon.(Landroid/view/View;IIZZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards an int gravity value to setGravity without validation.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setGravity", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetGravity (global::Android.Views.View? view, int gravity)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (gravity);

				_members.StaticMethods.InvokeVoidMethod ("setGravity.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a View to setGridLayout, with no other arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setGridLayout", "(Landroid/view/View;)V", "")]
		public static unsafe void SetGridLayout (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("setGridLayout.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sets the view's hint from a CharSequence. It is the counterpart of GetHintFormatted and
		/// is bound to the Java method setHint.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setHint", "(Landroid/view/View;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SetHint (global::Android.Views.View? view, global::Java.Lang.ICharSequence? hint)
		{

			// Creates a local JNI reference for the CharSequence before the try block, so the
			// finally block can always delete it.
			var __p_hint = global::Android.Runtime.CharSequence.ToLocalJniHandle (hint);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (__p_hint);

				_members.StaticMethods.InvokeVoidMethod ("setHint.(Landroid/view/View;Ljava/lang/CharSequence;)V", __p0);
			} finally {
				// Deletes the hint's local reference and then keeps both managed wrappers alive
				// until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p_hint);
				GC.KeepAlive (view);
				GC.KeepAlive (hint);
			}
		}
		/// <summary>
		/// String convenience overload. It wraps the string in a Java.Lang.String, delegates to the
		/// CharSequence overload, and then disposes the temporary wrapper.
		/// </summary>
		public static void SetHint (global::Android.Views.View? view, string? hint)
		{
			// A null string stays null, so the CharSequence overload passes a Java null rather
			// than an empty string.
			var jnhint = hint == null ? null : new Java.Lang.String (hint);
			SetHint (view, (global::Java.Lang.ICharSequence?) jnhint);
			// Disposes the temporary Java string once the call has returned, because this method
			// created it and nothing else holds it.
			jnhint?.Dispose ();
		}

		/// <summary>
		/// Passes an HTML string to setHtmlText as a Java String. The markup is not parsed in
		/// managed code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setHtmlText", "(Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetHtmlText (global::Android.Views.View? view, string? html)
		{

			var native_html = global::Android.Runtime.JNIEnv.NewString (html);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_html);

				_members.StaticMethods.InvokeVoidMethod ("setHtmlText.(Landroid/view/View;Ljava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_html);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Takes seven values: the view followed by three pairs of a colour int and its boolean
		/// flag. This matches IZIZIZ, which is SetActionStyle without the final alignment flag.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setIconActionStyle", "(Landroid/view/View;IZIZIZ)V", "")]
		public static unsafe void SetIconActionStyle (global::Android.Views.View? view, int background, bool backgroundDirectColor, int textColor, bool textColorDirectColor, int strokeColor, bool strokeColorDirectColor)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [7];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (background);
				__p0 [2] = new JniArgumentValue (backgroundDirectColor);
				__p0 [3] = new JniArgumentValue (textColor);
				__p0 [4] = new JniArgumentValue (textColorDirectColor);
				__p0 [5] = new JniArgumentValue (strokeColor);
				__p0 [6] = new JniArgumentValue (strokeColorDirectColor);

				_members.StaticMethods.InvokeVoidMethod ("setIconActionStyle.(Landroid/view/View;IZIZIZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes an int resource id after the view to setImage.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setImage", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetImage (global::Android.Views.View? view, int resourceId)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (resourceId);

				_members.StaticMethods.InvokeVoidMethod ("setImage.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes an int and a boolean flag to setImageTint, in the IZ layout shared by the other
		/// tint and colour setters.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setImageTint", "(Landroid/view/View;IZ)V", "")]
		public static unsafe void SetImageTint (global::Android.Views.View? view, int colorRes, bool isDirectColor)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (colorRes);
				__p0 [2] = new JniArgumentValue (isDirectColor);

				_members.StaticMethods.InvokeVoidMethod ("setImageTint.(Landroid/view/View;IZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes a single int after the view to setInfoText. No string is sent; any text lookup
		/// happens on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setInfoText", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetInfoText (global::Android.Views.View? view, int res)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (res);

				_members.StaticMethods.InvokeVoidMethod ("setInfoText.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards an int input-type value to setInputType without change.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setInputType", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetInputType (global::Android.Views.View? view, int inputType)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (inputType);

				_members.StaticMethods.InvokeVoidMethod ("setInputType.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes a boolean after the view to setInvalidateOnTextChanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setInvalidateOnTextChanged", "(Landroid/view/View;Z)V", "")]
		public static unsafe void SetInvalidateOnTextChanged (global::Android.Views.View? view, bool value)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (value);

				_members.StaticMethods.InvokeVoidMethod ("setInvalidateOnTextChanged.(Landroid/view/View;Z)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards an int gravity to setLayoutGravity. This is a separate Java method from
		/// setGravity, even though both take the same (View, int) arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setLayoutGravity", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetLayoutGravity (global::Android.Views.View? view, int gravity)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (gravity);

				_members.StaticMethods.InvokeVoidMethod ("setLayoutGravity.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes two views and a boolean to setLayoutParamsIfNeed. Both view handles are
		/// marshalled independently, and either one may be null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setLayoutParamsIfNeed", "(Landroid/view/View;Landroid/view/View;Z)V", "")]
		public static unsafe void SetLayoutParamsIfNeed (global::Android.Views.View? view, global::Android.Views.View? parent, bool matchParent)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;
				 // The parent gets its own null check and handle read, and its own KeepAlive in
				 // the finally block, because both references cross JNI in the same call.
				 var __p_parent = parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (__p_parent);
				__p0 [2] = new JniArgumentValue (matchParent);

				_members.StaticMethods.InvokeVoidMethod ("setLayoutParamsIfNeed.(Landroid/view/View;Landroid/view/View;Z)V", __p0);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// Passes a data source and two int colour values after the view. The data source must
		/// derive from Java.Lang.Object for the cast below to succeed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setLinearChartDataSource", "(Landroid/view/View;Lcom/selnerex/wallet/interfaces/IChartDataSource;II)V", "")]
		public static unsafe void SetLinearChartDataSource (global::Android.Views.View? view, global::LorbeTo.Native.Interfaces.IChartDataSource? dataSource, int color, int fillColor)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [4];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (dataSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSource).Handle);
				__p0 [2] = new JniArgumentValue (color);
				__p0 [3] = new JniArgumentValue (fillColor);

				_members.StaticMethods.InvokeVoidMethod ("setLinearChartDataSource.(Landroid/view/View;Lcom/selnerex/wallet/interfaces/IChartDataSource;II)V", __p0);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (dataSource);
			}
		}

		/// <summary>
		/// Sets four margins in the order top, left, right, bottom. This is not the left, top,
		/// right, bottom order that Android's own setters use, so a call site should name its
		/// arguments or keep this order carefully.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setMargin", "(Landroid/view/View;IIII)V", "")]
		public static unsafe void SetMargin (global::Android.Views.View? view, int marginTop, int marginLeft, int marginRight, int marginBottom)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [5];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (marginTop);
				__p0 [2] = new JniArgumentValue (marginLeft);
				__p0 [3] = new JniArgumentValue (marginRight);
				__p0 [4] = new JniArgumentValue (marginBottom);

				_members.StaticMethods.InvokeVoidMethod ("setMargin.(Landroid/view/View;IIII)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Nine-slot overload that sends four margins and then four paddings, each group in top,
		/// left, right, bottom order. It binds to a different Java signature (IIIIIIII) from the
		/// four-int form.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setMargin", "(Landroid/view/View;IIIIIIII)V", "")]
		public static unsafe void SetMargin (global::Android.Views.View? view, int marginTop, int marginLeft, int marginRight, int marginBottom, int paddingTop, int paddingLeft, int paddingRight, int paddingBottom)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [9];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (marginTop);
				__p0 [2] = new JniArgumentValue (marginLeft);
				__p0 [3] = new JniArgumentValue (marginRight);
				__p0 [4] = new JniArgumentValue (marginBottom);
				__p0 [5] = new JniArgumentValue (paddingTop);
				__p0 [6] = new JniArgumentValue (paddingLeft);
				__p0 [7] = new JniArgumentValue (paddingRight);
				__p0 [8] = new JniArgumentValue (paddingBottom);

				_members.StaticMethods.InvokeVoidMethod ("setMargin.(Landroid/view/View;IIIIIIII)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes a Markdown string to setMarkdown. The string's local reference is deleted in the
		/// finally block.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setMarkdown", "(Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetMarkdown (global::Android.Views.View? view, string? text)
		{

			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_text);

				_members.StaticMethods.InvokeVoidMethod ("setMarkdown.(Landroid/view/View;Ljava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes an int line limit after the view to setMaxLines.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setMaxLines", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetMaxLines (global::Android.Views.View? view, int value)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (value);

				_members.StaticMethods.InvokeVoidMethod ("setMaxLines.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends the minimum width and height as two ints, matching II.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setMinDimensions", "(Landroid/view/View;II)V", "")]
		public static unsafe void SetMinDimensions (global::Android.Views.View? view, int width, int height)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (width);
				__p0 [2] = new JniArgumentValue (height);

				_members.StaticMethods.InvokeVoidMethod ("setMinDimensions.(Landroid/view/View;II)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends the minimum font size and then the default size, both ints. Swapping them still
		/// compiles, so keep the order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setMinTextSize", "(Landroid/view/View;II)V", "")]
		public static unsafe void SetMinTextSize (global::Android.Views.View? view, int minFontSize, int defaultSize)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (minFontSize);
				__p0 [2] = new JniArgumentValue (defaultSize);

				_members.StaticMethods.InvokeVoidMethod ("setMinTextSize.(Landroid/view/View;II)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes a single boolean for orientation after the view. Here true means isVertical.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setOrientation", "(Landroid/view/View;Z)V", "")]
		public static unsafe void SetOrientation (global::Android.Views.View? view, bool isVertical)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (isVertical);

				_members.StaticMethods.InvokeVoidMethod ("setOrientation.(Landroid/view/View;Z)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sets four paddings in top, left, right, bottom order, the same order that SetMargin
		/// uses.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setPadding", "(Landroid/view/View;IIII)V", "")]
		public static unsafe void SetPadding (global::Android.Views.View? view, int paddingTop, int paddingLeft, int paddingRight, int paddingBottom)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [5];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (paddingTop);
				__p0 [2] = new JniArgumentValue (paddingLeft);
				__p0 [3] = new JniArgumentValue (paddingRight);
				__p0 [4] = new JniArgumentValue (paddingBottom);

				_members.StaticMethods.InvokeVoidMethod ("setPadding.(Landroid/view/View;IIII)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes the view and a chart data-source interface to setPieChartDataSource. It is
		/// marshalled the same way as SetBarChartDataSource.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setPieChartDataSource", "(Landroid/view/View;Lcom/selnerex/wallet/interfaces/IChartDataSource;)V", "")]
		public static unsafe void SetPieChartDataSource (global::Android.Views.View? view, global::LorbeTo.Native.Interfaces.IChartDataSource? dataSource)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (dataSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSource).Handle);

				_members.StaticMethods.InvokeVoidMethod ("setPieChartDataSource.(Landroid/view/View;Lcom/selnerex/wallet/interfaces/IChartDataSource;)V", __p0);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (dataSource);
			}
		}

		/// <summary>
		/// Sends a prefix string to setPrefixText. A null string reaches Java as null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setPrefixText", "(Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetPrefixText (global::Android.Views.View? view, string? value)
		{

			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_value);

				_members.StaticMethods.InvokeVoidMethod ("setPrefixText.(Landroid/view/View;Ljava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes an int progress value after the view. No range is enforced in managed code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setProgress", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetProgress (global::Android.Views.View? view, int value)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (value);

				_members.StaticMethods.InvokeVoidMethod ("setProgress.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes a boolean to setReadOnly for the view.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setReadOnly", "(Landroid/view/View;Z)V", "")]
		public static unsafe void SetReadOnly (global::Android.Views.View? view, bool value)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (value);

				_members.StaticMethods.InvokeVoidMethod ("setReadOnly.(Landroid/view/View;Z)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Overload bound to the Java setSecureText that takes a read-only secure-memory interface.
		/// Only the object reference is passed; no text is copied into a Java String by this
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setSecureText", "(Landroid/view/View;Lcom/selnerex/wallet/interfaces/IReadOnlySecureMemory;)V", "")]
		public static unsafe void SetSecureText (global::Android.Views.View? view, global::LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory? text)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (text == null ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);

				_members.StaticMethods.InvokeVoidMethod ("setSecureText.(Landroid/view/View;Lcom/selnerex/wallet/interfaces/IReadOnlySecureMemory;)V", __p0);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Overload bound to the Java setSecureText that takes a java.nio.Buffer. The buffer object
		/// itself is passed by reference, so its contents are not copied here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setSecureText", "(Landroid/view/View;Ljava/nio/Buffer;)V", "")]
		public static unsafe void SetSecureText (global::Android.Views.View? view, global::Java.Nio.Buffer? text)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (text == null ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);

				_members.StaticMethods.InvokeVoidMethod ("setSecureText.(Landroid/view/View;Ljava/nio/Buffer;)V", __p0);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Forwards a View to setSelectable, with no other arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setSelectable", "(Landroid/view/View;)V", "")]
		public static unsafe void SetSelectable (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("setSelectable.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes an int selection index after the view, without bounds checking.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setSelection", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetSelection (global::Android.Views.View? view, int index)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (index);

				_members.StaticMethods.InvokeVoidMethod ("setSelection.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends a string to setStrikethroughText, converted to a Java String and released after
		/// the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setStrikethroughText", "(Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetStrikethroughText (global::Android.Views.View? view, string? text)
		{

			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_text);

				_members.StaticMethods.InvokeVoidMethod ("setStrikethroughText.(Landroid/view/View;Ljava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes an int width after the view to setStrokeWidth.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setStrokeWidth", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetStrokeWidth (global::Android.Views.View? view, int width)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (width);

				_members.StaticMethods.InvokeVoidMethod ("setStrokeWidth.(Landroid/view/View;I)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends a suffix string to setSuffixText. It is marshalled the same way as SetPrefixText.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setSuffixText", "(Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetSuffixText (global::Android.Views.View? view, string? value)
		{

			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_value);

				_members.StaticMethods.InvokeVoidMethod ("setSuffixText.(Landroid/view/View;Ljava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes a text colour int and its boolean flag to setTextActionStyle, in IZ order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTextActionStyle", "(Landroid/view/View;IZ)V", "")]
		public static unsafe void SetTextActionStyle (global::Android.Views.View? view, int textColor, bool isDirectColor)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (textColor);
				__p0 [2] = new JniArgumentValue (isDirectColor);

				_members.StaticMethods.InvokeVoidMethod ("setTextActionStyle.(Landroid/view/View;IZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes an int and a boolean flag to setTextColor. The int parameter is named resourceId,
		/// and the flag travels with it in the same IZ layout.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTextColor", "(Landroid/view/View;IZ)V", "")]
		public static unsafe void SetTextColor (global::Android.Views.View? view, int resourceId, bool isDirectColor)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (resourceId);
				__p0 [2] = new JniArgumentValue (isDirectColor);

				_members.StaticMethods.InvokeVoidMethod ("setTextColor.(Landroid/view/View;IZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes a string to setTextRaw, converted through a JNI local reference that is deleted
		/// in the finally block.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTextRaw", "(Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetTextRaw (global::Android.Views.View? view, string? text)
		{

			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_text);

				_members.StaticMethods.InvokeVoidMethod ("setTextRaw.(Landroid/view/View;Ljava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends a font resource int, a size int, a colour int and a boolean flag, matching IIIZ.
		/// The three ints can be swapped without any compile error, so order matters.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTextStyle", "(Landroid/view/View;IIIZ)V", "")]
		public static unsafe void SetTextStyle (global::Android.Views.View? view, int fontRes, int fontSize, int textColor, bool isDirectColor)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [5];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (fontRes);
				__p0 [2] = new JniArgumentValue (fontSize);
				__p0 [3] = new JniArgumentValue (textColor);
				__p0 [4] = new JniArgumentValue (isDirectColor);

				_members.StaticMethods.InvokeVoidMethod ("setTextStyle.(Landroid/view/View;IIIZ)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Passes a URL string to setVideo. It is converted to a Java String, and that reference is
		/// released after the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setVideo", "(Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetVideo (global::Android.Views.View? view, string? url)
		{

			var native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_url);

				_members.StaticMethods.InvokeVoidMethod ("setVideo.(Landroid/view/View;Ljava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends an int chain id and then an address string, matching (View, I, String). The
		/// string's local reference is released in the finally block.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setWeb3Address", "(Landroid/view/View;ILjava/lang/String;)V", "")]
		public static unsafe void SetWeb3Address (global::Android.Views.View? view, int chainId, string? address)
		{

			var native_address = global::Android.Runtime.JNIEnv.NewString (address);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [3];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (chainId);
				__p0 [2] = new JniArgumentValue (native_address);

				_members.StaticMethods.InvokeVoidMethod ("setWeb3Address.(Landroid/view/View;ILjava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_address);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Registers a callback interface object with the view. The callback is passed by reference
		/// and must derive from Java.Lang.Object for the cast to work. Keeping it alive in the
		/// finally block covers only this call, not any later use by Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setWeb3Callback", "(Landroid/view/View;Lcom/selnerex/wallet/interfaces/IWeb3ViewCallback;)V", "")]
		public static unsafe void SetWeb3Callback (global::Android.Views.View? view, global::LorbeTo.Native.Interfaces.IWeb3ViewCallback? callback)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);

				_members.StaticMethods.InvokeVoidMethod ("setWeb3Callback.(Landroid/view/View;Lcom/selnerex/wallet/interfaces/IWeb3ViewCallback;)V", __p0);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Passes a boolean to setWeb3Debug. It is the setter that matches GetWeb3Debug.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setWeb3Debug", "(Landroid/view/View;Z)V", "")]
		public static unsafe void SetWeb3Debug (global::Android.Views.View? view, bool value)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (value);

				_members.StaticMethods.InvokeVoidMethod ("setWeb3Debug.(Landroid/view/View;Z)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends an RPC URL string to setWeb3RpcUrl. It is the setter that matches GetWeb3RpcUrl.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setWeb3RpcUrl", "(Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetWeb3RpcUrl (global::Android.Views.View? view, string? rpcUrl)
		{

			var native_rpcUrl = global::Android.Runtime.JNIEnv.NewString (rpcUrl);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_rpcUrl);

				_members.StaticMethods.InvokeVoidMethod ("setWeb3RpcUrl.(Landroid/view/View;Ljava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rpcUrl);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Sends a URL string to setWeb3Url. It is the setter that matches GetWeb3Url.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setWeb3Url", "(Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetWeb3Url (global::Android.Views.View? view, string? url)
		{

			var native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [2];
				__p0 [0] = new JniArgumentValue (__p_view);
				__p0 [1] = new JniArgumentValue (native_url);

				_members.StaticMethods.InvokeVoidMethod ("setWeb3Url.(Landroid/view/View;Ljava/lang/String;)V", __p0);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a View to showKeyboard. Unlike HideKeyboard, there is no overload that takes a
		/// Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("showKeyboard", "(Landroid/view/View;)V", "")]
		public static unsafe void ShowKeyboard (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("showKeyboard.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Returns the Java boolean from web3CanGoBack for the view.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("web3CanGoBack", "(Landroid/view/View;)Z", "")]
		public static unsafe bool Web3CanGoBack (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				return _members.StaticMethods.InvokeBooleanMethod ("web3CanGoBack.(Landroid/view/View;)Z", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Returns the Java boolean from web3CanGoForward for the view.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("web3CanGoForward", "(Landroid/view/View;)Z", "")]
		public static unsafe bool Web3CanGoForward (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				return _members.StaticMethods.InvokeBooleanMethod ("web3CanGoForward.(Landroid/view/View;)Z", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a View to web3GoBack. The return type is void, so any "can go back" check has
		/// to be made separately with Web3CanGoBack.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("web3GoBack", "(Landroid/view/View;)V", "")]
		public static unsafe void Web3GoBack (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("web3GoBack.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a View to web3GoForward. It pairs with Web3CanGoForward in the same way that
		/// Web3GoBack pairs with Web3CanGoBack.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("web3GoForward", "(Landroid/view/View;)V", "")]
		public static unsafe void Web3GoForward (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("web3GoForward.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a View to web3Reload, with no other arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("web3Reload", "(Landroid/view/View;)V", "")]
		public static unsafe void Web3Reload (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("web3Reload.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a View to web3StopLoading, with no other arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("web3StopLoading", "(Landroid/view/View;)V", "")]
		public static unsafe void Web3StopLoading (global::Android.Views.View? view)
		{

			try {
				 var __p_view = view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle;

				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (__p_view);

				_members.StaticMethods.InvokeVoidMethod ("web3StopLoading.(Landroid/view/View;)V", __p0);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Mirrors a Java string constant as a C# const. The value is compiled into each caller, so
		/// if the Java value changes, the callers must be rebuilt.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DeleteKeyClick")]
		public const string DeleteKeyClick = "DeleteKeyClick";

		/// <summary>
		/// Mirrors the Java int constant DIMENSION_UNSET as -3. As a const it is copied into
		/// callers at build time, not read from Java at run time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DIMENSION_UNSET")]
		public const int DimensionUnset = -3;

		/// <summary>
		/// String constant mirrored from the Java field of the same name, and inlined into callers.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EndIconClick")]
		public const string EndIconClick = "EndIconClick";

		/// <summary>
		/// String constant mirrored from the Java field IsLoading, with a value equal to its name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("IsLoading")]
		public const string IsLoading = "IsLoading";

		/// <summary>
		/// String constant mirrored from the Java field Scanned, and inlined into callers like the
		/// other constants.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("Scanned")]
		public const string Scanned = "Scanned";

		/// <summary>
		/// Reads the Java static TypedValue field through JNI on every access. Nothing is cached on
		/// the managed side, so each get crosses into Java again.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TypedValue")]
		public static global::Android.Util.TypedValue? TypedValue {
			get {
				// The field key is the field name joined to its JNI type descriptor. It must match
				// the Java field for the lookup to succeed.
				const string __id = "TypedValue.Landroid/util/TypedValue;";

				// Returns a local reference to the field's current value, which can be null.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the value as a managed TypedValue and releases the local reference. A null
				// field gives a null result.
				return global::Java.Lang.Object.GetObject<global::Android.Util.TypedValue> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
