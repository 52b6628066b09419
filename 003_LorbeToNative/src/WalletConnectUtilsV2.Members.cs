using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2']"
	[Register ("com/selnerex/wallet/external/WalletConnectUtilsV2", DoNotGenerateAcw=true)]
	public sealed class WalletConnectUtilsV2 : Java.Lang.Object {
		/// <summary>
		/// Shared by every instance: maps this managed type to the Java class named by the JNI path
		/// and caches method IDs once per "name.signature" key, so a misspelled key only fails when
		/// that member is first called.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/external/WalletConnectUtilsV2", typeof (WalletConnectUtilsV2));

		/// <summary>
		/// Raw handle of the Java class object, read from the cached peer type rather than looked
		/// up again on each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the cached member table to the Java.Lang.Object base, which then resolves calls
		/// against this class and not a base class's table.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this peer's Java class to the base class, which compares it with the runtime
		/// class of the wrapped object when dispatching.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both must name the same pair as the _members
		/// constructor above.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether it takes over,
		/// copies or leaves the given reference.
		/// </summary>
		internal WalletConnectUtilsV2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2']/constructor[@name='WalletConnectUtilsV2' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WalletConnectUtilsV2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor for a constructor with no parameters that returns void.
			const string __id = "()V";

			// A handle already set means a Java object is already attached to this peer, so
			// building a second one would leave one of them unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the class of GetType() with no constructor arguments
				// and returns a local reference to it.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The local reference is handed to the peer, which then owns it; it must be set
				// before FinishCreateInstance, which receives this peer.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction for this peer once the handle is in place; with null
				// arguments the no-argument constructor is used.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2']/method[@name='getSessions' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::LorbeTo.Native.Interfaces.IWalletConnectSession> Sessions {
			[Register ("getSessions", "()Ljava/util/List;", "")]
			get {
				// Key for the Java getter getSessions, which takes no arguments and returns a
				// java.util.List.
				const string __id = "getSessions.()Ljava/util/List;";

				try {
					// The nonvirtual call runs this class's own getSessions; the returned local
					// reference is taken over by the JavaList wrapper through TransferLocalRef, so
					// it is not deleted here.
					return global::Android.Runtime.JavaList<global::LorbeTo.Native.Interfaces.IWalletConnectSession>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2']/method[@name='approve' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("approve", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void Approve (string publicKey, global::System.Collections.Generic.IDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>? accounts)
		{
			// Descriptor (String, Map) returning void; the argument order below must match it, key
			// string first.
			const string __id = "approve.(Ljava/lang/String;Ljava/util/Map;)V";
			// Creates a Java string as a local reference, which must be deleted after the call.
			IntPtr native_publicKey = JNIEnv.NewString (publicKey);
			// Builds a local Java Map reference for the dictionary of WalletConnectSessionInfo
			// values, keyed by string.
			IntPtr native_accounts = global::Android.Runtime.JavaDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>.ToLocalJniHandle (accounts);
			try {
				// Two slots on the stack, one per parameter in the descriptor; they live only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_publicKey);
				__args [1] = new JniArgumentValue (native_accounts);
				// Invokes approve on this object directly, without virtual lookup, with the public
				// key and the map.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Local references are limited in number per JNI frame, so each one made above is
				// released here whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_publicKey);
				JNIEnv.DeleteLocalRef (native_accounts);
				// Keeps the managed dictionary reachable until the Java call has returned, so it
				// is not collected while its converted map is in use.
				GC.KeepAlive (accounts);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2']/method[@name='init' and count(parameter)=8 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.selnerex.wallet.interfaces.IWalletConnectSessionCallbackProvider']]"
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallbackProvider;)V", "")]
		public unsafe void Init (global::Android.Content.Context? context, string serverUrl, string name, string url, string description, string icon, string redirect, global::LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackProvider? callbackProvider)
		{
			// Descriptor with eight parameters: a Context, six strings, then the callback-provider
			// interface, returning void.
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallbackProvider;)V";
			// Six local string references are made before the try; all six are deleted in the
			// finally block below.
			IntPtr native_serverUrl = JNIEnv.NewString (serverUrl);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_icon = JNIEnv.NewString (icon);
			IntPtr native_redirect = JNIEnv.NewString (redirect);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null context is passed as a zero handle, which Java receives as null;
				// otherwise the existing peer's handle is borrowed, not a new reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_serverUrl);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (native_url);
				__args [4] = new JniArgumentValue (native_description);
				__args [5] = new JniArgumentValue (native_icon);
				__args [6] = new JniArgumentValue (native_redirect);
				// The callback provider is passed the same way: its peer handle, or zero for null.
				__args [7] = new JniArgumentValue (callbackProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) callbackProvider).Handle);
				// Argument slots 0 to 7 follow the descriptor order exactly; swapping two of the
				// strings would pass them to the wrong Java parameters without any error.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the strings made by NewString are deleted; the context and provider handles
				// belong to their own peers and stay valid.
				JNIEnv.DeleteLocalRef (native_serverUrl);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_icon);
				JNIEnv.DeleteLocalRef (native_redirect);
				// The two peers whose raw handles were passed are kept alive until the call
				// returns, so their Java objects cannot be released mid-call.
				GC.KeepAlive (context);
				GC.KeepAlive (callbackProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2']/method[@name='rejectSession' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("rejectSession", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void RejectSession (string publicKey, string? reason)
		{
			// Descriptor (String, String) returning void: the public key, then the reason.
			const string __id = "rejectSession.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_publicKey = JNIEnv.NewString (publicKey);
			// The reason is nullable and is converted like the public key; both references are
			// deleted in the finally block.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_publicKey);
				__args [1] = new JniArgumentValue (native_reason);
				// No GC.KeepAlive is needed here because both arguments are new local strings and
				// no peer handle is passed.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_publicKey);
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2']/method[@name='tryConnect' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selnerex.wallet.interfaces.IWalletConnectSessionCallback']]"
		[Register ("tryConnect", "(Ljava/lang/String;Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;)V", "")]
		public unsafe void TryConnect (string url, global::LorbeTo.Native.Interfaces.IWalletConnectSessionCallback? callback)
		{
			// Descriptor (String, session callback) returning void: the connection URL and the
			// object that receives the session callbacks.
			const string __id = "tryConnect.(Ljava/lang/String;Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				// A null callback becomes a zero handle; otherwise the callback's existing peer
				// handle is passed.
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				// The URL reference is deleted and the callback peer is kept alive until the Java
				// call has returned.
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.Companion']"
		[Register ("com/selnerex/wallet/external/WalletConnectUtilsV2$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Its own member table, keyed by the nested Java class name with the $ separator,
			/// because JNI names nested classes that way.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/external/WalletConnectUtilsV2$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only constructor: instances are made around existing Java references; this type
			/// exposes no callable members beyond the peer plumbing.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.PendingRequestNative']"
		[Register ("com/selnerex/wallet/external/WalletConnectUtilsV2$PendingRequestNative", DoNotGenerateAcw=true)]
		public sealed class PendingRequestNative : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative {
			/// <summary>
			/// Member table for the nested PendingRequestNative class, which also implements
			/// IWalletConnectRequestNative.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/external/WalletConnectUtilsV2$PendingRequestNative", typeof (PendingRequestNative));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java request object; there is no public constructor, so instances
			/// come from Java through calls such as GetRequests.
			/// </summary>
			internal PendingRequestNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.PendingRequestNative']/method[@name='getId' and count(parameter)=0]"
			public unsafe long Id {
				[Register ("getId", "()J", "")]
				get {
					// Descriptor ()J: no arguments, returns a Java long, which maps to the C#
					// long.
					const string __id = "getId.()J";

					try {
						// The abstract invoke resolves getId on the object's runtime class, and
						// the primitive result needs no reference cleanup.
						return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.PendingRequestNative']/method[@name='getMethod' and count(parameter)=0]"
			public unsafe string? Method {
				[Register ("getMethod", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getMethod.()Ljava/lang/String;";

					try {
						// JNIEnv.GetString reads the Java string into a managed string and, with
						// TransferLocalRef, also releases the returned local reference.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.PendingRequestNative']/method[@name='getNetwork' and count(parameter)=0]"
			public unsafe string? Network {
				[Register ("getNetwork", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getNetwork.()Ljava/lang/String;";

					try {
						// Same pattern as Method: call the getter virtually, then copy the Java
						// string and free its local reference.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.PendingRequestNative']/method[@name='getPayload' and count(parameter)=0]"
			public unsafe string? Payload {
				[Register ("getPayload", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getPayload.()Ljava/lang/String;";

					try {
						// Same string conversion as the other getters, here for getPayload.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.PendingRequestNative']/method[@name='getRequestId' and count(parameter)=0]"
			public unsafe string? RequestId {
				[Register ("getRequestId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getRequestId.()Ljava/lang/String;";

					try {
						// Same string conversion for getRequestId; RequestId is a string, while Id
						// is a long.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']"
		[Register ("com/selnerex/wallet/external/WalletConnectUtilsV2$SessionImpl", DoNotGenerateAcw=true)]
		public sealed class SessionImpl : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.IWalletConnectSession {
			/// <summary>
			/// Member table for the nested SessionImpl class, which implements
			/// IWalletConnectSession.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/external/WalletConnectUtilsV2$SessionImpl", typeof (SessionImpl));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java session object; instances come from Java, for example as
			/// items of the outer Sessions list.
			/// </summary>
			internal SessionImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='getCallback' and count(parameter)=0]"
			public unsafe global::LorbeTo.Native.Interfaces.IWalletConnectSessionCallback? Callback {
				[Register ("getCallback", "()Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;", "")]
				get {
					const string __id = "getCallback.()Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;";

					try {
						// getCallback is invoked nonvirtually; GetObject turns the returned handle
						// into the matching managed peer, or null, and takes over the local
						// reference.
						return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IWalletConnectSessionCallback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setCallback", "(Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;)V", "")]
				set {
					const string __id = "setCallback.(Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;)V";

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The setter passes the new callback's peer handle, or zero to clear it,
						// as the single argument of setCallback.
						__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the assigned callback peer alive until setCallback has returned.
						GC.KeepAlive (value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='getDesc' and count(parameter)=0]"
			public unsafe string? Desc {
				[Register ("getDesc", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getDesc.()Ljava/lang/String;";

					try {
						// Unlike Callback, the remaining members use abstract invokes, which
						// resolve the method on the object's runtime class.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='getIcon' and count(parameter)=0]"
			public unsafe string? Icon {
				[Register ("getIcon", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getIcon.()Ljava/lang/String;";

					try {
						return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='getId' and count(parameter)=0]"
			public unsafe string? Id {
				[Register ("getId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getId.()Ljava/lang/String;";

					try {
						// Session Id is a string here, unlike the long Id of a pending request.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='getName' and count(parameter)=0]"
			public unsafe string? Name {
				[Register ("getName", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getName.()Ljava/lang/String;";

					try {
						return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='getNamespaces' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>? Namespaces {
				[Register ("getNamespaces", "()Ljava/util/Map;", "")]
				get {
					const string __id = "getNamespaces.()Ljava/util/Map;";

					try {
						// Converts the returned java.util.Map into a managed dictionary of
						// WalletConnectSessionInfo keyed by string, taking over the local
						// reference.
						return global::Android.Runtime.JavaDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='getRequestsCount' and count(parameter)=0]"
			public unsafe int RequestsCount {
				[Register ("getRequestsCount", "()I", "")]
				get {
					const string __id = "getRequestsCount.()I";

					try {
						// Descriptor ()I: returns a Java int read directly, with no reference to
						// release.
						return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='getUrl' and count(parameter)=0]"
			public unsafe string? Url {
				[Register ("getUrl", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getUrl.()Ljava/lang/String;";

					try {
						return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='attach' and count(parameter)=1 and parameter[1][@type='com.selnerex.wallet.interfaces.IWalletConnectSessionCallback']]"
			[Register ("attach", "(Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;)V", "")]
			public unsafe void Attach (global::LorbeTo.Native.Interfaces.IWalletConnectSessionCallback? callback)
			{
				const string __id = "attach.(Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
					// Passes the callback's peer handle, or zero for null, to attach on the
					// runtime class of this session.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (callback);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='disconnect' and count(parameter)=0]"
			[Register ("disconnect", "()V", "")]
			public unsafe void Disconnect ()
			{
				const string __id = "disconnect.()V";

				try {
					// No arguments, so null is passed for the argument pointer.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='emit' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register ("emit", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe void Emit (string chainId, string? name, string? data)
			{
				const string __id = "emit.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
				// Three strings, chain id, name and data, are converted in descriptor order; only
				// chainId is declared non-nullable.
				IntPtr native_chainId = JNIEnv.NewString (chainId);
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_data = JNIEnv.NewString (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_chainId);
					__args [1] = new JniArgumentValue (native_name);
					__args [2] = new JniArgumentValue (native_data);
					// The three slots match (String, String, String) returning void; the finally
					// block deletes all three references.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_chainId);
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='getRequests' and count(parameter)=0]"
			[Register ("getRequests", "()[Lcom/selnerex/wallet/interfaces/IWalletConnectRequestNative;", "")]
			public unsafe global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative[] GetRequests ()
			{
				const string __id = "getRequests.()[Lcom/selnerex/wallet/interfaces/IWalletConnectRequestNative;";

				try {
					// The Java array of request objects is turned into a managed array of
					// IWalletConnectRequestNative; the cast is needed because JNIEnv.GetArray
					// returns a general Array.
					return (global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::LorbeTo.Native.Interfaces.IWalletConnectRequestNative));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='rejectRequest' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
			[Register ("rejectRequest", "(JILjava/lang/String;)V", "")]
			public unsafe void RejectRequest (long id, int code, string? reason)
			{
				// Descriptor (J, I, String) returning void: a long id, an int code, then the
				// reason.
				const string __id = "rejectRequest.(JILjava/lang/String;)V";
				IntPtr native_reason = JNIEnv.NewString (reason);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// Primitive arguments are passed by value, so only the reason string needs a
					// local reference and cleanup.
					__args [0] = new JniArgumentValue (id);
					__args [1] = new JniArgumentValue (code);
					__args [2] = new JniArgumentValue (native_reason);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_reason);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='sendResponse' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
			[Register ("sendResponse", "(JLjava/lang/String;)V", "")]
			public unsafe void SendResponse (long id, string? payload)
			{
				const string __id = "sendResponse.(JLjava/lang/String;)V";
				IntPtr native_payload = JNIEnv.NewString (payload);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The long id comes first as J, then the payload string, matching
					// (JLjava/lang/String;)V.
					__args [0] = new JniArgumentValue (id);
					__args [1] = new JniArgumentValue (native_payload);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_payload);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selnerex.wallet.external']/class[@name='WalletConnectUtilsV2.SessionImpl']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("update", "(Ljava/util/Map;)V", "")]
			public unsafe void Update (global::System.Collections.Generic.IDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>? accounts)
			{
				const string __id = "update.(Ljava/util/Map;)V";
				// The dictionary is converted to a local java.util.Map reference, as in the outer
				// Approve.
				IntPtr native_accounts = global::Android.Runtime.JavaDictionary<string, global::LorbeTo.Native.WalletConnectSessionInfo>.ToLocalJniHandle (accounts);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_accounts);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_accounts);
					// The map reference is freed and the dictionary kept alive until update has
					// returned.
					GC.KeepAlive (accounts);
				}
			}
		}
	}
}
