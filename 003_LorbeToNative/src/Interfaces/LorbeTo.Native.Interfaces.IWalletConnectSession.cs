/*
 * Lets managed code hold and call a Java object that implements the wallet session interface, and
 * lets Java call into a managed implementation of that same interface. Each member comes as a
 * pair. A public property or method builds JNI arguments and invokes the Java method by its
 * name-and-signature string through the shared _members table. A static n_ function is bound
 * through a cached handler delegate; it finds the managed object behind the Java handle and
 * forwards the call. Strings, maps and arrays cross as JNI local references that are created and
 * released around each call, while longs and ints pass straight through.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces {
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw means no Java-side wrapper
	/// class is produced for it, since it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/selnerex/wallet/interfaces/IWalletConnectSession", DoNotGenerateAcw=true)]
	internal class IWalletConnectSessionInvoker : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.IWalletConnectSession {
		/// <summary>
		/// Null until the handler is first requested, then reused; two threads racing on the first
		/// request would each build an equivalent delegate and the later store wins.
		/// </summary>
		static Delegate? cb_getDesc_GetDesc_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetDesc so it can serve as the native body of the Java getter; _JniMarshal_PP_L
		/// describes that shape: environment pointer, object pointer, reference result.
		/// </summary>
		static Delegate GetGetDescHandler ()
		{
			if (cb_getDesc_GetDesc_Ljava_lang_String_ == null)
				cb_getDesc_GetDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDesc);
			return cb_getDesc_GetDesc_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed direction: jnienv and native__this belong to the calling JNI frame, so
		/// the lookup uses DoNotTransfer and leaves the reference with Java.
		/// </summary>
		static IntPtr n_GetDesc (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a new Java string local reference, which is handed back
			// to the Java caller as the method's result.
			return JNIEnv.NewString (__this.Desc);
		}
#pragma warning restore 0169

		public unsafe string? Desc {
			get {
				// The id is the method name, a dot, then the JNI signature: "()Ljava/lang/String;"
				// means no arguments and a String result; _members uses it to find and cache the
				// method.
				const string __id = "getDesc.()Ljava/lang/String;";
				// Dispatches through the Java object's own implementation, since the interface
				// method is abstract on the Java side.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString read the text and release the returned local
				// reference, so nothing else needs cleanup here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIcon_GetIcon_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon_GetIcon_Ljava_lang_String_ == null)
				cb_getIcon_GetIcon_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcon);
			return cb_getIcon_GetIcon_Ljava_lang_String_;
		}

		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Icon);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as Desc, reading getIcon instead.
		/// </summary>
		public unsafe string? Icon {
			get {
				const string __id = "getIcon.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getId_GetId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId_GetId_Ljava_lang_String_ == null)
				cb_getId_GetId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId_GetId_Ljava_lang_String_;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as Desc, reading getId instead.
		/// </summary>
		public unsafe string? Id {
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getName_GetName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName_GetName_Ljava_lang_String_ == null)
				cb_getName_GetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName_GetName_Ljava_lang_String_;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as Desc, reading getName instead.
		/// </summary>
		public unsafe string? Name {
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getNamespaces_GetNamespaces_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetNamespacesHandler ()
		{
			if (cb_getNamespaces_GetNamespaces_Ljava_util_Map_ == null)
				cb_getNamespaces_GetNamespaces_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNamespaces);
			return cb_getNamespaces_GetNamespaces_Ljava_util_Map_;
		}

		static IntPtr n_GetNamespaces (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary into a Java map local reference that becomes the
			// return value seen by Java.
			return JavaDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>.ToLocalJniHandle (__this.Namespaces);
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>? Namespaces {
			get {
				const string __id = "getNamespaces.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned java.util.Map as a managed IDictionary whose values are
				// WalletConnectSessionInfo, taking over the local reference.
				return JavaDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRequestsCount_GetRequestsCount_I;
#pragma warning disable 0169
		static Delegate GetGetRequestsCountHandler ()
		{
			if (cb_getRequestsCount_GetRequestsCount_I == null)
				cb_getRequestsCount_GetRequestsCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRequestsCount);
			return cb_getRequestsCount_GetRequestsCount_I;
		}

		/// <summary>
		/// The _JniMarshal_PP_I shape returns a plain int, so no reference conversion is needed in
		/// either direction.
		/// </summary>
		static int n_GetRequestsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestsCount;
		}
#pragma warning restore 0169

		public unsafe int RequestsCount {
			get {
				const string __id = "getRequestsCount.()I";
				// "()I" is a no-argument method returning int; the value comes back directly with
				// nothing to release.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getUrl_GetUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl_GetUrl_Ljava_lang_String_ == null)
				cb_getUrl_GetUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl_GetUrl_Ljava_lang_String_;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		public unsafe string? Url {
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_attach_Attach_Lcom_lorbeto_interfaces_IWalletConnectSessionCallback_;
#pragma warning disable 0169
		static Delegate GetAttach_Lcom_lorbeto_interfaces_IWalletConnectSessionCallback_Handler ()
		{
			if (cb_attach_Attach_Lcom_lorbeto_interfaces_IWalletConnectSessionCallback_ == null)
				cb_attach_Attach_Lcom_lorbeto_interfaces_IWalletConnectSessionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Attach_Lcom_lorbeto_interfaces_IWalletConnectSessionCallback_);
			return cb_attach_Attach_Lcom_lorbeto_interfaces_IWalletConnectSessionCallback_;
		}

		/// <summary>
		/// native_p0 is the callback as Java passed it; like native__this it stays owned by the
		/// Java frame.
		/// </summary>
		static void n_Attach_Lcom_lorbeto_interfaces_IWalletConnectSessionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle resolves to a null callback, and the trailing ! only silences the
			// nullability warning, so Attach can receive null.
			global::LorbeTo.Native.Interfaces.IWalletConnectSessionCallback? p0 = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSessionCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Attach (p0);
		}
#pragma warning restore 0169

		public unsafe void Attach (global::LorbeTo.Native.Interfaces.IWalletConnectSessionCallback? p0)
		{
			const string __id = "attach.(Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;)V";
			try {
				// One argument slot on the stack, matching the single parameter in the signature
				// string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is passed as a Java null; a non-null one must be a
				// Java.Lang.Object or the cast throws InvalidCastException before any Java call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed callback reachable until the Java call returns, so its handle
				// stays valid for the duration of the call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_disconnect_Disconnect_V;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect_Disconnect_V == null)
				cb_disconnect_Disconnect_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect_Disconnect_V;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disconnect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()V" takes no arguments and returns nothing, so null is passed for the argument
		/// pointer.
		/// </summary>
		public unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_emit_Emit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetEmit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_emit_Emit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_emit_Emit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Emit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_emit_Emit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// The three strings arrive as references owned by Java, so each is read with DoNotTransfer
		/// and not released here.
		/// </summary>
		static void n_Emit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Emit (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java direction: each string needs its own local reference, created before the
		/// argument slots are filled.
		/// </summary>
		public unsafe void Emit (string p0, string p1, string p2)
		{
			const string __id = "emit.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slot order must follow the signature: three String parameters in p0, p1, p2
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The finally block deletes all three references even if the Java method throws,
				// keeping the JNI local reference table from filling up over repeated calls.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate? cb_getRequests_GetRequests_arrayLcom_lorbeto_interfaces_IWalletConnectRequestNative_;
#pragma warning disable 0169
		static Delegate GetGetRequestsHandler ()
		{
			if (cb_getRequests_GetRequests_arrayLcom_lorbeto_interfaces_IWalletConnectRequestNative_ == null)
				cb_getRequests_GetRequests_arrayLcom_lorbeto_interfaces_IWalletConnectRequestNative_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequests);
			return cb_getRequests_GetRequests_arrayLcom_lorbeto_interfaces_IWalletConnectRequestNative_;
		}

		/// <summary>
		/// Reverse path for GetRequests: the managed array is copied into a new Java array
		/// reference returned to the caller.
		/// </summary>
		static IntPtr n_GetRequests (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds the Java array from the managed elements; the local reference is
			// then owned by the Java caller.
			return JNIEnv.NewArray (__this.GetRequests ());
		}
#pragma warning restore 0169

		public unsafe global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative[] GetRequests ()
		{
			// "[Lcom/selnerex/wallet/interfaces/IWalletConnectRequestNative;" in the signature
			// denotes an array of that interface type.
			const string __id = "getRequests.()[Lcom/selnerex/wallet/interfaces/IWalletConnectRequestNative;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray builds a managed array with IWalletConnectRequestNative as element type and
			// releases the Java array reference because of TransferLocalRef.
			return (global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative));
		}

		static Delegate? cb_rejectRequest_RejectRequest_JILjava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetRejectRequest_JILjava_lang_String_Handler ()
		{
			if (cb_rejectRequest_RejectRequest_JILjava_lang_String__V == null)
				cb_rejectRequest_RejectRequest_JILjava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIL_V) n_RejectRequest_JILjava_lang_String_);
			return cb_rejectRequest_RejectRequest_JILjava_lang_String__V;
		}

		/// <summary>
		/// Long and int parameters arrive as plain values; only the third, a string reference,
		/// needs conversion.
		/// </summary>
		static void n_RejectRequest_JILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.RejectRequest (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Example of how the id maps to slots: "(JILjava/lang/String;)V" reads as long, int,
		/// String, returning void, so slot 0 holds p0 as long, slot 1 p1 as int, slot 2 the string
		/// handle.
		/// </summary>
		public unsafe void RejectRequest (long p0, int p1, string? p2)
		{
			const string __id = "rejectRequest.(JILjava/lang/String;)V";
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the string has a local reference to release; the primitive slots hold plain
				// values.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate? cb_sendResponse_SendResponse_JLjava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSendResponse_JLjava_lang_String_Handler ()
		{
			if (cb_sendResponse_SendResponse_JLjava_lang_String__V == null)
				cb_sendResponse_SendResponse_JLjava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_SendResponse_JLjava_lang_String_);
			return cb_sendResponse_SendResponse_JLjava_lang_String__V;
		}

		/// <summary>
		/// Same shape as RejectRequest with one fewer primitive: a long then a string.
		/// </summary>
		static void n_SendResponse_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SendResponse (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void SendResponse (long p0, string? p1)
		{
			// "(JLjava/lang/String;)V" is a long followed by a String, returning void, matching
			// the two slots below.
			const string __id = "sendResponse.(JLjava/lang/String;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_update_Update_Ljava_util_Map__V;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_util_Map_Handler ()
		{
			if (cb_update_Update_Ljava_util_Map__V == null)
				cb_update_Update_Ljava_util_Map__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Update_Ljava_util_Map_);
			return cb_update_Update_Ljava_util_Map__V;
		}

		/// <summary>
		/// The incoming map stays owned by Java, so it is wrapped with DoNotTransfer before being
		/// handed to the managed Update.
		/// </summary>
		static void n_Update_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::LorbeTo.Native.Interfaces.IWalletConnectSession __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>? p0 = JavaDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Update (p0);
		}
#pragma warning restore 0169

		public unsafe void Update (global::System.Collections.Generic.IDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>? p0)
		{
			const string __id = "update.(Ljava/util/Map;)V";
			// Builds a Java map local reference from the managed dictionary; this reference must
			// be freed after the call.
			IntPtr native_p0 = JavaDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the converted map whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed dictionary reachable until the Java call is done with the
				// converted map.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One shared lookup table for the whole class, keyed by the Java interface name and this
		/// invoker type; every call above resolves its method id through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/interfaces/IWalletConnectSession", typeof (IWalletConnectSessionInvoker));

		/// <summary>
		/// Returns the JNI handle of the Java interface class held by _members.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether it takes over the
		/// given handle or only borrows it.
		/// </summary>
		public IWalletConnectSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
