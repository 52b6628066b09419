/*
 * Wraps a Java object that implements a Java HTTP response interface so managed code can use it
 * through INativeHttpResponse, and also lets Java call into a managed implementation of that
 * interface. Each member comes in two directions: the public property or method looks up a Java
 * method by name and JNI signature and invokes it on the wrapped object, while the static n_*
 * callback resolves the managed object behind a Java handle and forwards to it. The Get*Handler
 * methods build those callbacks as delegates once and cache them in static fields. All lookups go
 * through one shared JniPeerMembers instance keyed to the Java interface name.
 */
namespace LorbeTo.Native.Interfaces;

using Android.Runtime;
using Java.Interop;
using System;

/// <summary>
/// DoNotGenerateAcw means no Java callable wrapper class is produced for this type; it only wraps
/// existing Java instances of the registered interface.
/// </summary>
[global::Android.Runtime.Register ("com/selnerex/wallet/interfaces/IHttpResponse", DoNotGenerateAcw=true)]
internal class INativeHttpResponseInvoker : global::Java.Lang.Object, INativeHttpResponse {
	/// <summary>
	/// Shared by every instance; resolves and caches the Java class and its method IDs so each
	/// signature string below is looked up against this one interface.
	/// </summary>
	static readonly JniPeerMembers _members_com_lorbeto_interfaces_IHttpResponse = new XAPeerMembers ("com/selnerex/wallet/interfaces/IHttpResponse", typeof (INativeHttpResponseInvoker));

	/// <summary>
	/// Raw JNI class handle of the interface, read through the shared peer members rather than
	/// stored separately.
	/// </summary>
	static IntPtr java_class_ref {
		get {
			return _members_com_lorbeto_interfaces_IHttpResponse.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is performance-sensitive; we do not want to inject the ArgumentNullException.ThrowIfNull() method call.")]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base Java.Lang.Object the interface's peer members, so base-class JNI helpers
		// resolve methods against the interface.
		get { return _members_com_lorbeto_interfaces_IHttpResponse; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is performance-sensitive; we do not want to inject the ArgumentNullException.ThrowIfNull() method call.")]
	protected override IntPtr ThresholdClass {
		// Same class handle as java_class_ref, used by the base class for method lookups on this
		// wrapper.
		get { return _members_com_lorbeto_interfaces_IHttpResponse.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is performance-sensitive; we do not want to inject the ArgumentNullException.ThrowIfNull() method call.")]
	protected override global::System.Type ThresholdType {
		// Managed type tied to the peer members, reported to the base class alongside
		// ThresholdClass.
		get { return _members_com_lorbeto_interfaces_IHttpResponse.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing JNI handle; transfer tells the base class whether it takes over the
	/// reference or must copy it.
	/// </summary>
	public INativeHttpResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// Cached callback delegate, null until GetGetBodyHandler first runs.
	/// </summary>
	static Delegate? cb_getBody_GetBody_Ljava_io_InputStream_;
#pragma warning disable 0169
	static Delegate GetGetBodyHandler ()
	{
		// Creates the wrapping delegate only on the first call; later calls return the same
		// instance so the native side keeps one stable callback.
		if (cb_getBody_GetBody_Ljava_io_InputStream_ == null)
			cb_getBody_GetBody_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBody);
		return cb_getBody_GetBody_Ljava_io_InputStream_;
	}

	/// <summary>
	/// Called from Java: DoNotTransfer leaves ownership of native__this with the caller, and the
	/// non-null assertion assumes the handle maps to a managed implementation.
	/// </summary>
	static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
	{
		global::System.IO.Stream __ret = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.INativeHttpResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Body;
		// Wraps the managed Stream as a Java InputStream and returns a new local reference that
		// the Java caller then owns.
		return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.interfaces']/interface[@name='IHttpResponse']/method[@name='getBody' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is performance-sensitive; we do not want to inject the ArgumentNullException.ThrowIfNull() method call.")]
	public unsafe global::System.IO.Stream Body {
		get {
			// Method name plus JNI descriptor: no parameters, returns java.io.InputStream.
			const string __id = "getBody.()Ljava/io/InputStream;";
			// Null argument pointer because the Java method takes no parameters; the call
			// dispatches through the interface to the wrapped object.
			var __rm = _members_com_lorbeto_interfaces_IHttpResponse.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef lets the returned stream wrapper take over the local reference, so
			// it is not deleted here.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_hasBody_HasBody_Z;
#pragma warning disable 0169
	static Delegate GetHasBodyHandler ()
	{
		if (cb_hasBody_HasBody_Z == null)
			cb_hasBody_HasBody_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasBody);
		return cb_hasBody_HasBody_Z;
	}

	static bool n_HasBody (IntPtr jnienv, IntPtr native__this)
	{
		// Resolves the managed implementation and returns its HasBody value directly; a bool needs
		// no reference handling.
		return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.INativeHttpResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.HasBody;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.interfaces']/interface[@name='IHttpResponse']/method[@name='hasBody' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is performance-sensitive; we do not want to inject the ArgumentNullException.ThrowIfNull() method call.")]
	public unsafe bool HasBody {
		get {
			// Descriptor Z marks a boolean return with no parameters.
			const string __id = "hasBody.()Z";
			return _members_com_lorbeto_interfaces_IHttpResponse.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
	}

	static Delegate? cb_close_Close_V;
#pragma warning disable 0169
	static Delegate GetCloseHandler ()
	{
		if (cb_close_Close_V == null)
			cb_close_Close_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
		return cb_close_Close_V;
	}

	static void n_Close (IntPtr jnienv, IntPtr native__this)
	{
		// Forwards the Java close call to the managed implementation's Close.
		global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.INativeHttpResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Close ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.interfaces']/interface[@name='IHttpResponse']/method[@name='close' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is performance-sensitive; we do not want to inject the ArgumentNullException.ThrowIfNull() method call.")]
	public unsafe void Close ()
	{
		const string __id = "close.()V";
		// No result to convert; any Java exception thrown by close surfaces through this invoke
		// call.
		_members_com_lorbeto_interfaces_IHttpResponse.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	static Delegate? cb_code_Code_I;
#pragma warning disable 0169
	static Delegate GetCodeHandler ()
	{
		if (cb_code_Code_I == null)
			cb_code_Code_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Code);
		return cb_code_Code_I;
	}

	static int n_Code (IntPtr jnienv, IntPtr native__this)
	{
		// Returns the managed implementation's integer code as a JNI int.
		return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.INativeHttpResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Code ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.interfaces']/interface[@name='IHttpResponse']/method[@name='code' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is performance-sensitive; we do not want to inject the ArgumentNullException.ThrowIfNull() method call.")]
	public unsafe int Code ()
	{
		const string __id = "code.()I";
		return _members_com_lorbeto_interfaces_IHttpResponse.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
	}

	static Delegate? cb_headerKeys_HeaderKeys_Ljava_util_Set_;
#pragma warning disable 0169
	static Delegate GetHeaderKeysHandler ()
	{
		if (cb_headerKeys_HeaderKeys_Ljava_util_Set_ == null)
			cb_headerKeys_HeaderKeys_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_HeaderKeys);
		return cb_headerKeys_HeaderKeys_Ljava_util_Set_;
	}

	static IntPtr n_HeaderKeys (IntPtr jnienv, IntPtr native__this)
	{
		global::System.Collections.Generic.ICollection<string?> __ret = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.INativeHttpResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.HeaderKeys ();
		// Copies the managed collection into a Java Set and returns a local reference for the Java
		// caller.
		return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.interfaces']/interface[@name='IHttpResponse']/method[@name='headerKeys' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is performance-sensitive; we do not want to inject the ArgumentNullException.ThrowIfNull() method call.")]
	public unsafe global::System.Collections.Generic.ICollection<string?> HeaderKeys ()
	{
		const string __id = "headerKeys.()Ljava/util/Set;";
		// The result arrives as an object reference that is wrapped on the next line.
		var __rm = _members_com_lorbeto_interfaces_IHttpResponse.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		// Wraps the returned java.util.Set as a managed collection of strings, taking ownership of
		// the local reference; the non-null assertion assumes Java never returns null here.
		return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_headerValues_HeaderValues_Ljava_lang_String__Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetHeaderValues_Ljava_lang_String_Handler ()
	{
		if (cb_headerValues_HeaderValues_Ljava_lang_String__Ljava_util_List_ == null)
			cb_headerValues_HeaderValues_Ljava_lang_String__Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_HeaderValues_Ljava_lang_String_);
		return cb_headerValues_HeaderValues_Ljava_lang_String__Ljava_util_List_;
	}

	static IntPtr n_HeaderValues_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::LorbeTo.Native.Interfaces.INativeHttpResponse __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.INativeHttpResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Converts the incoming Java string into a managed string without taking ownership of the
		// caller's reference.
		string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IList<string?> __ret = __this.HeaderValues (p0);
		// Returns the managed list as a Java List local reference.
		return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.interfaces']/interface[@name='IHttpResponse']/method[@name='headerValues' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is performance-sensitive; we do not want to inject the ArgumentNullException.ThrowIfNull() method call.")]
	public unsafe global::System.Collections.Generic.IList<string?> HeaderValues (string? p0)
	{
		// Creates a JNI local reference for the header name; it must be released, which the
		// finally block below guarantees.
		var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		const string __id = "headerValues.(Ljava/lang/String;)Ljava/util/List;";
		try {
			// One stack-allocated argument slot matches the single String parameter in the
			// descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members_com_lorbeto_interfaces_IHttpResponse.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// For example, HeaderValues("Accept") passes the name as a Java string, and the
			// returned java.util.List is wrapped as a managed IList with ownership of its local
			// reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Runs whether the Java call returns or throws, so the temporary string reference is
			// never leaked.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

}
