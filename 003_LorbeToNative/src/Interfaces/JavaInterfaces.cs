/*
 * Binds three Java-side interfaces into C# so managed and Java code can each call implementations
 * owned by the other side. Each interface comes with an invoker class that wraps a Java object
 * implementing it. The invoker sends managed calls to Java through JNI, using the Java method name
 * and type signature. For calls in the other direction, each method has a static `n_` callback
 * that finds the managed object behind the Java reference and calls its member. The interfaces
 * cover sticky-header view notifications, string lookup by key, and read-only request data.
 */
using System;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Util;
using LorbeTo.DApps.Interfaces;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;
using String = Java.Lang.String;

namespace LorbeTo.Native.Interfaces;

/// <summary>
/// The Register attribute maps this interface to its Java type. With DoNotGenerateAcw set, no Java
/// wrapper class is emitted for it, so the Java side must already define the interface.
/// </summary>
[global::Android.Runtime.Register("com/selnerex/wallet/interfaces/IStickyHeaders", DoNotGenerateAcw=true)]
public interface IStickyHeaders : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Maps to Java `isStickyHeader` with signature `(I)Z`, which takes a Java int and returns a
	/// boolean.
	/// </summary>
	bool IsStickyHeader (int p0);

	void OnStickyHeaderAttached (global::Android.Views.View p0);

	void OnStickyHeaderDetached (global::Android.Views.View p0);
}

/// <summary>
/// Wraps a Java object that implements IStickyHeaders whenever such an object reaches managed code
/// without an existing managed peer. Every call it receives becomes a JNI call on that Java object.
/// </summary>
[global::Android.Runtime.Register ("com/selnerex/wallet/interfaces/IStickyHeaders", DoNotGenerateAcw = true)]
internal class IStickyHeadersInvoker : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.IStickyHeaders {

	/// <summary>
	/// Holds the JNI class and method lookups for this interface, keyed by the Java type name. The
	/// properties below and every managed-to-Java call share this single instance.
	/// </summary>
	static readonly JniPeerMembers _members_com_lorbeto_interfaces_IStickyHeaders = new XAPeerMembers ("com/selnerex/wallet/interfaces/IStickyHeaders", typeof (IStickyHeadersInvoker));

	static nint java_class_ref {
		get { return _members_com_lorbeto_interfaces_IStickyHeaders.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_lorbeto_interfaces_IStickyHeaders; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members_com_lorbeto_interfaces_IStickyHeaders.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_lorbeto_interfaces_IStickyHeaders.ManagedPeerType; }
	}

	/// <summary>
	/// The handle is the Java object reference, and `transfer` tells the base class whether this
	/// wrapper takes ownership of that reference.
	/// </summary>
	public IStickyHeadersInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Caches the marshalling delegate for `isStickyHeader` after the first lookup, so later
	/// lookups return the same delegate object instead of building a new one.
	/// </summary>
	static Delegate? cb_isStickyHeader_IsStickyHeader_I_Z;
	/// <summary>
	/// Creates the delegate lazily on its first call by wrapping `n_IsStickyHeader_I` with the JNI
	/// exception-handling wrapper.
	/// </summary>
	static Delegate GetIsStickyHeader_IHandler ()
	{
		if (cb_isStickyHeader_IsStickyHeader_I_Z == null)
			cb_isStickyHeader_IsStickyHeader_I_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsStickyHeader_I);
		return cb_isStickyHeader_IsStickyHeader_I_Z;
	}

	/// <summary>
	/// Runs when Java calls `isStickyHeader` on an object with a managed implementation.
	/// DoNotTransfer leaves ownership of the Java reference with the caller, and the managed
	/// object's own IsStickyHeader supplies the result.
	/// </summary>
	static bool n_IsStickyHeader_I (nint jnienv, nint native__this, int p0)
	{
		global::LorbeTo.Native.Interfaces.IStickyHeaders __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IStickyHeaders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsStickyHeader (p0);
	}

	/// <summary>
	/// Called from managed code on a Java-backed object. It packs the int into a JNI argument and
	/// runs the Java method through abstract dispatch, because the method has no Java
	/// implementation on the interface itself.
	/// </summary>
	public unsafe bool IsStickyHeader (int p0)
	{
		const string __id = "isStickyHeader.(I)Z";
		// Holds exactly one slot because the Java signature takes one parameter. The buffer lives
		// on the stack only for the duration of this call.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members_com_lorbeto_interfaces_IStickyHeaders.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		return __rm;
	}

	static Delegate? cb_onStickyHeaderAttached_OnStickyHeaderAttached_Landroid_view_View__V;
	static Delegate GetOnStickyHeaderAttached_Landroid_view_View_Handler ()
	{
		if (cb_onStickyHeaderAttached_OnStickyHeaderAttached_Landroid_view_View__V == null)
			cb_onStickyHeaderAttached_OnStickyHeaderAttached_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStickyHeaderAttached_Landroid_view_View_);
		return cb_onStickyHeaderAttached_OnStickyHeaderAttached_Landroid_view_View__V;
	}

	static void n_OnStickyHeaderAttached_Landroid_view_View_ (nint jnienv, nint native__this, nint native_p0)
	{
		global::LorbeTo.Native.Interfaces.IStickyHeaders __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IStickyHeaders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Java view arrives here as a null managed View, and that null goes on to the
		// implementation unchanged.
		global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnStickyHeaderAttached (p0);
	}

	/// <summary>
	/// Sends the view's JNI handle to Java `onStickyHeaderAttached`, where a null view becomes a
	/// Java null.
	/// </summary>
	public unsafe void OnStickyHeaderAttached (global::Android.Views.View? p0)
	{
		const string __id = "onStickyHeaderAttached.(Landroid/view/View;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// IntPtr.Zero is how JNI passes a Java null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members_com_lorbeto_interfaces_IStickyHeaders.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps the managed View reachable until the JNI call returns. Otherwise the garbage
			// collector could finalize the wrapper and release its handle while Java is still
			// using it.
			GC.KeepAlive (p0);
		}
	}

	static Delegate? cb_onStickyHeaderDetached_OnStickyHeaderDetached_Landroid_view_View__V;
	static Delegate GetOnStickyHeaderDetached_Landroid_view_View_Handler ()
	{
		if (cb_onStickyHeaderDetached_OnStickyHeaderDetached_Landroid_view_View__V == null)
			cb_onStickyHeaderDetached_OnStickyHeaderDetached_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStickyHeaderDetached_Landroid_view_View_);
		return cb_onStickyHeaderDetached_OnStickyHeaderDetached_Landroid_view_View__V;
	}

	/// <summary>
	/// Follows the same callback path as the attached case but ends in OnStickyHeaderDetached. The
	/// view is again looked up without taking ownership of its reference.
	/// </summary>
	static void n_OnStickyHeaderDetached_Landroid_view_View_ (nint jnienv, nint native__this, nint native_p0)
	{
		global::LorbeTo.Native.Interfaces.IStickyHeaders __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IStickyHeaders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnStickyHeaderDetached (p0);
	}

	/// <summary>
	/// Follows the same marshalling as OnStickyHeaderAttached: a null view becomes a Java null, and
	/// the KeepAlive in the finally block protects the handle during the call.
	/// </summary>
	public unsafe void OnStickyHeaderDetached (global::Android.Views.View? p0)
	{
		const string __id = "onStickyHeaderDetached.(Landroid/view/View;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members_com_lorbeto_interfaces_IStickyHeaders.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

}

/// <summary>
/// Maps to a Java interface with one string-to-string method, `get`.
/// </summary>
[global::Android.Runtime.Register("com/selnerex/wallet/interfaces/ITranslationProvider", DoNotGenerateAcw=true)]
public interface ITranslationProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{

	string Get (string p0);
}

[global::Android.Runtime.Register ("com/selnerex/wallet/interfaces/ITranslationProvider", DoNotGenerateAcw = true)]
internal class ITranslationProviderInvoker : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.ITranslationProvider {

	/// <summary>
	/// Holds the shared JNI member lookups for ITranslationProvider calls, keyed by its Java type
	/// name.
	/// </summary>
	static readonly JniPeerMembers _members_com_lorbeto_interfaces_ITranslationProvider = new XAPeerMembers ("com/selnerex/wallet/interfaces/ITranslationProvider", typeof (ITranslationProviderInvoker));

	static nint java_class_ref {
		get { return _members_com_lorbeto_interfaces_ITranslationProvider.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_lorbeto_interfaces_ITranslationProvider; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members_com_lorbeto_interfaces_ITranslationProvider.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_lorbeto_interfaces_ITranslationProvider.ManagedPeerType; }
	}

	public ITranslationProviderInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	static Delegate? cb_get_Get_Ljava_lang_String__Ljava_lang_String_;
	static Delegate GetGet_Ljava_lang_String_Handler ()
	{
		if (cb_get_Get_Ljava_lang_String__Ljava_lang_String_ == null)
			cb_get_Get_Ljava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
		return cb_get_Get_Ljava_lang_String__Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the incoming Java string to a managed string without taking its reference, calls
	/// the managed Get, then wraps the result in a new Java string. That new local reference is
	/// handed back to Java as the return value.
	/// </summary>
	static nint n_Get_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
	{
		global::LorbeTo.Native.Interfaces.ITranslationProvider __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.ITranslationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JNIEnv.NewString (__this.Get (p0));
	}

	/// <summary>
	/// Converts the key to a Java string and calls Java `get`. It then turns the returned Java
	/// string back into a managed string.
	/// </summary>
	public unsafe string Get (string p0)
	{
		const string __id = "get.(Ljava/lang/String;)Ljava/lang/String;";
		// Creates a JNI local reference that this method owns, so it has to be released below.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members_com_lorbeto_interfaces_ITranslationProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef lets GetString take over and free the local reference to the
			// returned Java string once the text is copied.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Runs in the finally block so the argument's local reference is released even if the
			// Java call throws. Leaked local references add up until the native frame returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

}

/// <summary>
/// Extends the shared request interface from the DApps assembly with Java-bound getters. The `new`
/// keyword hides the same-named base members, so these declarations carry the Java mappings.
/// </summary>
[global::Android.Runtime.Register("com/selnerex/wallet/interfaces/IWalletConnectRequestNative", DoNotGenerateAcw=true)]
public interface IWalletConnectRequestNative : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::LorbeTo.DApps.Interfaces.IWalletConnectRequest
{

	new long Id {
		// Supplies the Java getter name, its JNI signature (`()J` returns a Java long) and the
		// name of the static method that creates the Java-to-managed delegate.
		[global::Android.Runtime.Register ("getId", "()J", "GetGetIdHandler")] get;
	}

	new string Method {
		[global::Android.Runtime.Register ("getMethod", "()Ljava/lang/String;", "GetGetMethodHandler")] get;
	}

	new string Network {
		[global::Android.Runtime.Register ("getNetwork", "()Ljava/lang/String;", "GetGetNetworkHandler")] get;
	}

	new string Payload {
		[global::Android.Runtime.Register ("getPayload", "()Ljava/lang/String;", "GetGetPayloadHandler")] get;
	}

	new string RequestId {
		[global::Android.Runtime.Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler")] get;
	}
}

/// <summary>
/// Wraps a Java object that implements IWalletConnectRequestNative. Each property read becomes a
/// no-argument JNI getter call.
/// </summary>
[global::Android.Runtime.Register ("com/selnerex/wallet/interfaces/IWalletConnectRequestNative", DoNotGenerateAcw = true)]
internal class IWalletConnectRequestNativeInvoker : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative {

	static readonly JniPeerMembers _members_com_lorbeto_interfaces_IWalletConnectRequestNative = new XAPeerMembers ("com/selnerex/wallet/interfaces/IWalletConnectRequestNative", typeof (IWalletConnectRequestNativeInvoker));

	static nint java_class_ref {
		get { return _members_com_lorbeto_interfaces_IWalletConnectRequestNative.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_lorbeto_interfaces_IWalletConnectRequestNative; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members_com_lorbeto_interfaces_IWalletConnectRequestNative.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_lorbeto_interfaces_IWalletConnectRequestNative.ManagedPeerType; }
	}

	public IWalletConnectRequestNativeInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Caches the delegate for `getId`. This is the connector that GetGetIdHandler, named in the
	/// interface's Register attribute, hands to the runtime.
	/// </summary>
	static Delegate? cb_getId_GetId_J;
	static Delegate GetGetIdHandler ()
	{
		if (cb_getId_GetId_J == null)
			cb_getId_GetId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetId);
		return cb_getId_GetId_J;
	}

	/// <summary>
	/// Answers Java `getId` calls by reading Id from the managed implementation found behind the
	/// Java reference.
	/// </summary>
	static long n_GetId (nint jnienv, nint native__this)
	{
		global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Id;
	}

	public unsafe long Id {
		get {
			const string __id = "getId.()J";
			// Passes null for the argument pointer because the getter takes no parameters.
			var __rm = _members_com_lorbeto_interfaces_IWalletConnectRequestNative.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}
	}

	static Delegate? cb_getMethod_GetMethod_Ljava_lang_String_;
	static Delegate GetGetMethodHandler ()
	{
		if (cb_getMethod_GetMethod_Ljava_lang_String_ == null)
			cb_getMethod_GetMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMethod);
		return cb_getMethod_GetMethod_Ljava_lang_String_;
	}

	static nint n_GetMethod (nint jnienv, nint native__this)
	{
		global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Each call creates a new Java string local reference for the managed Method value and
		// returns it to Java.
		return global::Android.Runtime.JNIEnv.NewString (__this.Method);
	}

	public unsafe string Method {
		get {
			const string __id = "getMethod.()Ljava/lang/String;";
			var __rm = _members_com_lorbeto_interfaces_IWalletConnectRequestNative.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Copies the returned Java string into a managed string and frees its local reference
			// through TransferLocalRef.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getNetwork_GetNetwork_Ljava_lang_String_;
	static Delegate GetGetNetworkHandler ()
	{
		if (cb_getNetwork_GetNetwork_Ljava_lang_String_ == null)
			cb_getNetwork_GetNetwork_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetwork);
		return cb_getNetwork_GetNetwork_Ljava_lang_String_;
	}

	/// <summary>
	/// Follows the same callback pattern as n_GetMethod, reading Network from the managed object.
	/// </summary>
	static nint n_GetNetwork (nint jnienv, nint native__this)
	{
		global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.NewString (__this.Network);
	}

	/// <summary>
	/// Reads Java `getNetwork`, with its result converted and its reference freed in the same way
	/// as Method.
	/// </summary>
	public unsafe string Network {
		get {
			const string __id = "getNetwork.()Ljava/lang/String;";
			var __rm = _members_com_lorbeto_interfaces_IWalletConnectRequestNative.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getPayload_GetPayload_Ljava_lang_String_;
	static Delegate GetGetPayloadHandler ()
	{
		if (cb_getPayload_GetPayload_Ljava_lang_String_ == null)
			cb_getPayload_GetPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayload);
		return cb_getPayload_GetPayload_Ljava_lang_String_;
	}

	/// <summary>
	/// Returns the managed Payload to Java as a newly created Java string.
	/// </summary>
	static nint n_GetPayload (nint jnienv, nint native__this)
	{
		global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.NewString (__this.Payload);
	}

	/// <summary>
	/// Calls Java `getPayload` and copies the resulting string into managed memory.
	/// </summary>
	public unsafe string Payload {
		get {
			const string __id = "getPayload.()Ljava/lang/String;";
			var __rm = _members_com_lorbeto_interfaces_IWalletConnectRequestNative.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getRequestId_GetRequestId_Ljava_lang_String_;
	static Delegate GetGetRequestIdHandler ()
	{
		if (cb_getRequestId_GetRequestId_Ljava_lang_String_ == null)
			cb_getRequestId_GetRequestId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestId);
		return cb_getRequestId_GetRequestId_Ljava_lang_String_;
	}

	/// <summary>
	/// Answers Java `getRequestId` calls, which return a string here, unlike the long returned by
	/// `getId`.
	/// </summary>
	static nint n_GetRequestId (nint jnienv, nint native__this)
	{
		global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.NewString (__this.RequestId);
	}

	/// <summary>
	/// Calls Java `getRequestId`. This string value is separate from the numeric Id read through
	/// `getId`.
	/// </summary>
	public unsafe string RequestId {
		get {
			const string __id = "getRequestId.()Ljava/lang/String;";
			var __rm = _members_com_lorbeto_interfaces_IWalletConnectRequestNative.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

}
