/*
 * Exposes a Java crypto utility class to .NET through JNI. Each static member turns its .NET
 * arguments into JNI values and calls the Java static method or field named by its __id string
 * through the shared _members table. It then wraps the returned reference as a managed peer, or
 * returns a primitive directly. Strings become Java local references, which are released in
 * finally blocks after the call, and GC.KeepAlive keeps the managed argument peers reachable until
 * the call returns. The string overloads wrap text in a Java.Lang.String, call the matching
 * ICharSequence overload, then dispose the wrapper.
 */
namespace LorbeTo.Native;

using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Nio;
using Javax.Crypto;
using Java.Security;
using LorbeTo.Native.Interfaces;


/// <summary>
/// Maps this sealed managed type onto the Java class at the registered path. DoNotGenerateAcw means
/// the build emits no Java wrapper for it, so the Java class must already exist in the app.
/// </summary>
[global::Android.Runtime.Register ("com/selnerex/wallet/external/CryptoUtils", DoNotGenerateAcw=true)]
public sealed class NativeCryptoUtils : global::Java.Lang.Object {

	/// <summary>
	/// Shared lookup table for the class reference and for every method and field used below, keyed
	/// by the name-plus-signature text in each __id constant. A signature that does not match the
	/// Java class fails only when that member is first called, not at build time.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/selnerex/wallet/external/CryptoUtils", typeof (global::LorbeTo.Native.NativeCryptoUtils));


	/// <summary>
	/// Constructor the runtime uses to wrap a Java object that already exists. The transfer value
	/// decides whether this peer takes over the given reference or makes its own.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
		Justification = "Trimmer does not trim C# boundtypes and its constructor. These members are preserved via other means.")]
	internal NativeCryptoUtils (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates a new Java instance through its no-argument constructor, whose JNI signature "()V"
	/// must match the one in the Register attribute.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
		Justification = "Trimmer does not trim C# boundtypes and its constructor. These members are preserved via other means.")]
	public unsafe NativeCryptoUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor is given a zero handle, so Handle is nonzero here only if the peer
		// was attached to a Java object before this body ran. Creating a second object then would
		// leave one peer pointing at two instances.
		if (Handle != IntPtr.Zero)
			return;

		global::Java.Interop.JniObjectReference o;
		// Creation is split into start and finish so that SetHandle can attach the new reference
		// to this peer before FinishCreateInstance completes construction. TransferLocalRef on the
		// next line hands ownership of the local reference to the peer, so it is not deleted here.
		o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Raw JNI class handle owned by _members. Callers may pass it to JNI calls but must not delete
	/// it.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
		Justification = "Trimmer does not trim C# boundtypes and its constructor. These members are preserved via other means.")]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
		Justification = "Trimmer does not trim C# boundtypes and its constructor. These members are preserved via other means.")]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Static Java field d of type KeyStore. Reads and writes go through JNI on every access, so a
	/// value assigned on the Java side is seen at the next read.
	/// </summary>
	[global::Android.Runtime.Register ("d")]
	public static unsafe global::Java.Security.KeyStore? D {
		get {
			const string __id = "d.Ljava/security/KeyStore;";

			// GetObjectValue returns a fresh local reference to whatever the field holds at this
			// moment.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef lets GetObject take over the local reference from the previous
			// line, so the getter leaves nothing to delete.
			return global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "d.Ljava/security/KeyStore;";

			// The setter makes a temporary local reference for value. The Java field keeps its own
			// reference once set, so the finally block can delete the temporary one even if
			// SetValue throws.
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	/// <summary>
	/// Calls the Java static a() with no arguments. A null argument pointer is passed because the
	/// "()" signature takes none.
	/// </summary>
	[global::Android.Runtime.Register ("a", "()Ljava/security/KeyStore;", "")]
	public static unsafe global::Java.Security.KeyStore? A ()
	{
		const string __id = "a.()Ljava/security/KeyStore;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Overload of A with eight arguments. The Java call returns an ICancelable, and the boolean
	/// encrypt is passed as a JNI Z value.
	/// </summary>
	[global::Android.Runtime.Register ("a", "(Landroid/content/Context;Ljava/lang/String;Ljava/nio/ByteBuffer;ZLcom/selnerex/wallet/interfaces/IBiometricEncryptionCallback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selnerex/wallet/interfaces/ICancelable;", "")]
	public static unsafe global::LorbeTo.Native.Interfaces.ICancelable? A (global::Android.Content.Context? currentContext, string? @alias, global::Java.Nio.ByteBuffer? input, bool encrypt, global::LorbeTo.Native.Interfaces.IBiometricEncryptionCallback? callback, string? title, string? description, string? negativeButton)
	{
		const string __id = "a.(Landroid/content/Context;Ljava/lang/String;Ljava/nio/ByteBuffer;ZLcom/selnerex/wallet/interfaces/IBiometricEncryptionCallback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selnerex/wallet/interfaces/ICancelable;";
		// All four strings are converted before the try block. Each becomes a local reference that
		// the finally block deletes.
		IntPtr native_alias = JNIEnv.NewString (@alias);
		IntPtr native_title = JNIEnv.NewString (title);
		IntPtr native_description = JNIEnv.NewString (description);
		IntPtr native_negativeButton = JNIEnv.NewString (negativeButton);
		try {
			// The slots must follow the JNI signature exactly: context, alias, buffer, boolean,
			// callback, then title, description and negativeButton. Nothing checks the order at
			// compile time, so a swapped slot hands Java an argument of the wrong type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			// A null managed argument becomes a zero handle, which Java receives as null. The cast
			// to Java.Lang.Object is what gives access to Handle for interface-typed and
			// base-typed parameters alike.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) currentContext) == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentContext).Handle);
			__args [1] = new JniArgumentValue (native_alias);
			__args [2] = new JniArgumentValue (((global::Java.Lang.Object) input) == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			__args [3] = new JniArgumentValue (encrypt);
			__args [4] = new JniArgumentValue (((global::Java.Lang.Object) callback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			__args [5] = new JniArgumentValue (native_title);
			__args [6] = new JniArgumentValue (native_description);
			__args [7] = new JniArgumentValue (native_negativeButton);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.ICancelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_alias);
			JNIEnv.DeleteLocalRef (native_title);
			JNIEnv.DeleteLocalRef (native_description);
			JNIEnv.DeleteLocalRef (native_negativeButton);
			// Keeps the context, buffer and callback peers reachable until now. Otherwise the
			// collector could finalize one mid-call and invalidate the handle already copied into
			// __args.
			GC.KeepAlive (currentContext);
			GC.KeepAlive (input);
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// Overload of A taking only an alias string. The Java Key it returns is wrapped as the IKey
	/// interface.
	/// </summary>
	[global::Android.Runtime.Register ("a", "(Ljava/lang/String;)Ljava/security/Key;", "")]
	public static unsafe global::Java.Security.IKey? A (string? @alias)
	{
		const string __id = "a.(Ljava/lang/String;)Ljava/security/Key;";
		IntPtr native_alias = JNIEnv.NewString (@alias);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_alias);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_alias);
		}
	}

	/// <summary>
	/// Same Java name a with a (String, boolean) signature. Java picks the overload by this
	/// signature, so this one returns a Cipher.
	/// </summary>
	[global::Android.Runtime.Register ("a", "(Ljava/lang/String;Z)Ljavax/crypto/Cipher;", "")]
	public static unsafe global::Javax.Crypto.Cipher? A (string? @alias, bool userAuthenticationRequired)
	{
		const string __id = "a.(Ljava/lang/String;Z)Ljavax/crypto/Cipher;";
		IntPtr native_alias = JNIEnv.NewString (@alias);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_alias);
			__args [1] = new JniArgumentValue (userAuthenticationRequired);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_alias);
		}
	}

	/// <summary>
	/// Overload of a that takes an alias and a ByteBuffer and returns a Cipher. The buffer
	/// reference is not deleted because it belongs to the caller's peer. Only KeepAlive is needed
	/// for it.
	/// </summary>
	[global::Android.Runtime.Register ("a", "(Ljava/lang/String;Ljava/nio/ByteBuffer;)Ljavax/crypto/Cipher;", "")]
	public static unsafe global::Javax.Crypto.Cipher? A (string? @alias, global::Java.Nio.ByteBuffer? input)
	{
		const string __id = "a.(Ljava/lang/String;Ljava/nio/ByteBuffer;)Ljavax/crypto/Cipher;";
		IntPtr native_alias = JNIEnv.NewString (@alias);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_alias);
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) input) == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_alias);
			GC.KeepAlive (input);
		}
	}

	/// <summary>
	/// Overload of a that takes one ByteBuffer and returns a Java byte[]. No local references are
	/// created for the argument, so the finally block only keeps data alive.
	/// </summary>
	[global::Android.Runtime.Register ("a", "(Ljava/nio/ByteBuffer;)[B", "")]
	public static unsafe byte[]? A (global::Java.Nio.ByteBuffer? data)
	{
		const string __id = "a.(Ljava/nio/ByteBuffer;)[B";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) data) == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// JNIEnv.GetArray turns the returned Java byte array into a managed byte[] and, under
			// TransferLocalRef, takes over the local reference. The cast is needed because
			// GetArray returns an untyped Array.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			GC.KeepAlive (data);
		}
	}

	/// <summary>
	/// Takes a Cipher and a ByteBuffer and returns a ByteBuffer. B below has the same parameter and
	/// return types and differs only in the Java name, so calling the wrong one still compiles.
	/// </summary>
	[global::Android.Runtime.Register ("a", "(Ljavax/crypto/Cipher;Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
	public static unsafe global::Java.Nio.ByteBuffer? A (global::Javax.Crypto.Cipher? cipher, global::Java.Nio.ByteBuffer? input)
	{
		const string __id = "a.(Ljavax/crypto/Cipher;Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) cipher) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cipher).Handle);
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) input) == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (cipher);
			GC.KeepAlive (input);
		}
	}

	/// <summary>
	/// Returns the Java boolean directly. A primitive result leaves no reference to release, so
	/// there is no try/finally.
	/// </summary>
	[global::Android.Runtime.Register ("b", "()Z", "")]
	public static unsafe bool B ()
	{
		const string __id = "b.()Z";
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
		return __rm;
	}

	/// <summary>
	/// Same parameters as the Cipher overload of A, but this calls Java b and returns a Key wrapped
	/// as IKey.
	/// </summary>
	[global::Android.Runtime.Register ("b", "(Ljava/lang/String;Z)Ljava/security/Key;", "")]
	public static unsafe global::Java.Security.IKey? B (string? @alias, bool userAuthenticationRequired)
	{
		const string __id = "b.(Ljava/lang/String;Z)Ljava/security/Key;";
		IntPtr native_alias = JNIEnv.NewString (@alias);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_alias);
			__args [1] = new JniArgumentValue (userAuthenticationRequired);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_alias);
		}
	}

	/// <summary>
	/// Counterpart of the (Cipher, ByteBuffer) overload of A, bound to Java b. The marshaling is
	/// identical, and only the __id differs.
	/// </summary>
	[global::Android.Runtime.Register ("b", "(Ljavax/crypto/Cipher;Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
	public static unsafe global::Java.Nio.ByteBuffer? B (global::Javax.Crypto.Cipher? cipher, global::Java.Nio.ByteBuffer? input)
	{
		const string __id = "b.(Ljavax/crypto/Cipher;Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) cipher) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cipher).Handle);
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) input) == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (cipher);
			GC.KeepAlive (input);
		}
	}

	/// <summary>
	/// Takes a context, a callback and three prompt strings, and returns the ICancelable that the
	/// Java call hands back. No alias or data buffer is passed.
	/// </summary>
	[global::Android.Runtime.Register ("biometricAuth", "(Landroid/content/Context;Lcom/selnerex/wallet/interfaces/IBiometricAuthCallback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selnerex/wallet/interfaces/ICancelable;", "")]
	public static unsafe global::LorbeTo.Native.Interfaces.ICancelable? BiometricAuth (global::Android.Content.Context? currentContext, global::LorbeTo.Native.Interfaces.IBiometricAuthCallback? callback, string? title, string? description, string? negativeButton)
	{
		const string __id = "biometricAuth.(Landroid/content/Context;Lcom/selnerex/wallet/interfaces/IBiometricAuthCallback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selnerex/wallet/interfaces/ICancelable;";
		IntPtr native_title = JNIEnv.NewString (title);
		IntPtr native_description = JNIEnv.NewString (description);
		IntPtr native_negativeButton = JNIEnv.NewString (negativeButton);
		try {
			// Five slots in signature order: context, callback, title, description,
			// negativeButton.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) currentContext) == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentContext).Handle);
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) callback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			__args [2] = new JniArgumentValue (native_title);
			__args [3] = new JniArgumentValue (native_description);
			__args [4] = new JniArgumentValue (native_negativeButton);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.ICancelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_title);
			JNIEnv.DeleteLocalRef (native_description);
			JNIEnv.DeleteLocalRef (native_negativeButton);
			GC.KeepAlive (currentContext);
			GC.KeepAlive (callback);
		}
	}

	[global::Android.Runtime.Register ("containsKey", "(Ljava/lang/CharSequence;)Z", "")]
	public static unsafe bool ContainsKey (global::Java.Lang.ICharSequence? id)
	{
		const string __id = "containsKey.(Ljava/lang/CharSequence;)Z";
		// CharSequence.ToLocalJniHandle makes a local reference for id whatever its implementation
		// type. The finally block deletes it.
		IntPtr native_id = CharSequence.ToLocalJniHandle (id);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_id);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_id);
			GC.KeepAlive (id);
		}
	}

	/// <summary>
	/// String overload. A null id becomes a null ICharSequence. The Java.Lang.String wrapper is
	/// disposed only after a normal return from the core overload.
	/// </summary>
	public static bool ContainsKey (string id)
	{
		var native_id = id == null ? null : new global::Java.Lang.String (id);
		var __result = ContainsKey (native_id);
		native_id?.Dispose ();
		return __result;
	}

	/// <summary>
	/// Takes and returns the general java.nio.Buffer type rather than ByteBuffer, so the result
	/// comes back typed as Buffer.
	/// </summary>
	[global::Android.Runtime.Register ("decrypt", "(Ljava/lang/CharSequence;Ljava/nio/Buffer;)Ljava/nio/Buffer;", "")]
	public static unsafe global::Java.Nio.Buffer? Decrypt (global::Java.Lang.ICharSequence? aliasSequence, global::Java.Nio.Buffer? input)
	{
		const string __id = "decrypt.(Ljava/lang/CharSequence;Ljava/nio/Buffer;)Ljava/nio/Buffer;";
		IntPtr native_aliasSequence = CharSequence.ToLocalJniHandle (aliasSequence);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_aliasSequence);
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) input) == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_aliasSequence);
			GC.KeepAlive (aliasSequence);
			GC.KeepAlive (input);
		}
	}

	/// <summary>
	/// String convenience overload for Decrypt. It follows the same wrap, call and dispose pattern
	/// as the ContainsKey string overload.
	/// </summary>
	public static global::Java.Nio.Buffer? Decrypt (string aliasSequence, global::Java.Nio.Buffer? input)
	{
		var native_aliasSequence = aliasSequence == null ? null : new global::Java.Lang.String (aliasSequence);
		var __result = Decrypt (native_aliasSequence, input);
		native_aliasSequence?.Dispose ();
		return __result;
	}

	/// <summary>
	/// Seven-argument call that adds an alias as a CharSequence and an input Buffer to the context,
	/// callback and prompt strings. It returns an ICancelable.
	/// </summary>
	[global::Android.Runtime.Register ("decryptBiometric", "(Landroid/content/Context;Ljava/lang/CharSequence;Ljava/nio/Buffer;Lcom/selnerex/wallet/interfaces/IBiometricEncryptionCallback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selnerex/wallet/interfaces/ICancelable;", "")]
	public static unsafe global::LorbeTo.Native.Interfaces.ICancelable? DecryptBiometric (global::Android.Content.Context? currentContext, global::Java.Lang.ICharSequence? aliasSequence, global::Java.Nio.Buffer? input, global::LorbeTo.Native.Interfaces.IBiometricEncryptionCallback? callback, string? title, string? description, string? negativeButton)
	{
		const string __id = "decryptBiometric.(Landroid/content/Context;Ljava/lang/CharSequence;Ljava/nio/Buffer;Lcom/selnerex/wallet/interfaces/IBiometricEncryptionCallback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selnerex/wallet/interfaces/ICancelable;";
		// The alias reference is made together with the three string references. All four are
		// deleted in the finally block.
		IntPtr native_aliasSequence = CharSequence.ToLocalJniHandle (aliasSequence);
		IntPtr native_title = JNIEnv.NewString (title);
		IntPtr native_description = JNIEnv.NewString (description);
		IntPtr native_negativeButton = JNIEnv.NewString (negativeButton);
		try {
			// Slot order must match the signature: context, alias, input, callback, title,
			// description, negativeButton.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) currentContext) == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentContext).Handle);
			__args [1] = new JniArgumentValue (native_aliasSequence);
			__args [2] = new JniArgumentValue (((global::Java.Lang.Object) input) == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			__args [3] = new JniArgumentValue (((global::Java.Lang.Object) callback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			__args [4] = new JniArgumentValue (native_title);
			__args [5] = new JniArgumentValue (native_description);
			__args [6] = new JniArgumentValue (native_negativeButton);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.ICancelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_aliasSequence);
			JNIEnv.DeleteLocalRef (native_title);
			JNIEnv.DeleteLocalRef (native_description);
			JNIEnv.DeleteLocalRef (native_negativeButton);
			GC.KeepAlive (currentContext);
			GC.KeepAlive (aliasSequence);
			GC.KeepAlive (input);
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// String overload that forwards every other argument unchanged. Only the alias wrapper is
	/// created here and disposed afterwards.
	/// </summary>
	public static global::LorbeTo.Native.Interfaces.ICancelable? DecryptBiometric (global::Android.Content.Context? currentContext, string aliasSequence, global::Java.Nio.Buffer? input, global::LorbeTo.Native.Interfaces.IBiometricEncryptionCallback? callback, string? title, string? description, string? negativeButton)
	{
		var native_aliasSequence = aliasSequence == null ? null : new global::Java.Lang.String (aliasSequence);
		var __result = DecryptBiometric (currentContext, native_aliasSequence, input, callback, title, description, negativeButton);
		native_aliasSequence?.Dispose ();
		return __result;
	}

	/// <summary>
	/// Same shape as Decrypt, with the same Buffer types, but bound to the Java method encrypt.
	/// </summary>
	[global::Android.Runtime.Register ("encrypt", "(Ljava/lang/CharSequence;Ljava/nio/Buffer;)Ljava/nio/Buffer;", "")]
	public static unsafe global::Java.Nio.Buffer? Encrypt (global::Java.Lang.ICharSequence? aliasSequence, global::Java.Nio.Buffer? input)
	{
		const string __id = "encrypt.(Ljava/lang/CharSequence;Ljava/nio/Buffer;)Ljava/nio/Buffer;";
		IntPtr native_aliasSequence = CharSequence.ToLocalJniHandle (aliasSequence);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_aliasSequence);
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) input) == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_aliasSequence);
			GC.KeepAlive (aliasSequence);
			GC.KeepAlive (input);
		}
	}

	/// <summary>
	/// String overload of Encrypt. A null aliasSequence is passed on as a null ICharSequence rather
	/// than being rejected.
	/// </summary>
	public static global::Java.Nio.Buffer? Encrypt (string aliasSequence, global::Java.Nio.Buffer? input)
	{
		var native_aliasSequence = aliasSequence == null ? null : new global::Java.Lang.String (aliasSequence);
		var __result = Encrypt (native_aliasSequence, input);
		native_aliasSequence?.Dispose ();
		return __result;
	}

	/// <summary>
	/// Unlike DecryptBiometric, this takes no input buffer, so only six slots are used.
	/// </summary>
	[global::Android.Runtime.Register ("encryptBiometric", "(Landroid/content/Context;Ljava/lang/CharSequence;Lcom/selnerex/wallet/interfaces/IBiometricEncryptionCallback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selnerex/wallet/interfaces/ICancelable;", "")]
	public static unsafe global::LorbeTo.Native.Interfaces.ICancelable? EncryptBiometric (global::Android.Content.Context? currentContext, global::Java.Lang.ICharSequence? aliasSequence, global::LorbeTo.Native.Interfaces.IBiometricEncryptionCallback? callback, string? title, string? description, string? negativeButton)
	{
		const string __id = "encryptBiometric.(Landroid/content/Context;Ljava/lang/CharSequence;Lcom/selnerex/wallet/interfaces/IBiometricEncryptionCallback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selnerex/wallet/interfaces/ICancelable;";
		IntPtr native_aliasSequence = CharSequence.ToLocalJniHandle (aliasSequence);
		IntPtr native_title = JNIEnv.NewString (title);
		IntPtr native_description = JNIEnv.NewString (description);
		IntPtr native_negativeButton = JNIEnv.NewString (negativeButton);
		try {
			// Six slots in order: context, alias, callback, title, description, negativeButton.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) currentContext) == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentContext).Handle);
			__args [1] = new JniArgumentValue (native_aliasSequence);
			__args [2] = new JniArgumentValue (((global::Java.Lang.Object) callback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			__args [3] = new JniArgumentValue (native_title);
			__args [4] = new JniArgumentValue (native_description);
			__args [5] = new JniArgumentValue (native_negativeButton);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.ICancelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_aliasSequence);
			JNIEnv.DeleteLocalRef (native_title);
			JNIEnv.DeleteLocalRef (native_description);
			JNIEnv.DeleteLocalRef (native_negativeButton);
			GC.KeepAlive (currentContext);
			GC.KeepAlive (aliasSequence);
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// String overload that wraps the alias, forwards the call and disposes the wrapper after a
	/// normal return.
	/// </summary>
	public static global::LorbeTo.Native.Interfaces.ICancelable? EncryptBiometric (global::Android.Content.Context? currentContext, string aliasSequence, global::LorbeTo.Native.Interfaces.IBiometricEncryptionCallback? callback, string? title, string? description, string? negativeButton)
	{
		var native_aliasSequence = aliasSequence == null ? null : new global::Java.Lang.String (aliasSequence);
		var __result = EncryptBiometric (currentContext, native_aliasSequence, callback, title, description, negativeButton);
		native_aliasSequence?.Dispose ();
		return __result;
	}

	/// <summary>
	/// Passes one boolean as a JNI Z value and returns a boolean. With no references to create, it
	/// needs no try/finally.
	/// </summary>
	[global::Android.Runtime.Register ("isBiometricSupported", "(Z)Z", "")]
	public static unsafe bool IsBiometricSupported (bool password)
	{
		const string __id = "isBiometricSupported.(Z)Z";

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (password);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		return __rm;
	}

	/// <summary>
	/// Compile-time copy of the Java constant c: the standard cipher transformation string for AES
	/// in GCM mode with no padding. As a const it is copied into each calling assembly, so a change
	/// on the Java side takes effect only after this value is edited and callers are rebuilt.
	/// </summary>
	[global::Android.Runtime.Register ("c")]
	public const string C = "AES/GCM/NoPadding";
}
