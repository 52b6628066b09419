/*
 * Exposes the static methods of one Java class to C# through JNI. Each property or method looks up
 * its Java method in the shared _members table by a name-plus-signature key, turns managed
 * arguments into JNI local references, and calls the static Java method. The returned reference is
 * then wrapped as a managed Intent, string or bool. The key and signing calls return nothing, so
 * their results come back through the ISamsungResultCallback passed in. Calls that build JNI
 * arguments release them in finally blocks and keep managed arguments alive until the Java call
 * has returned.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;


namespace LorbeTo.Native
{
    [global::Android.Runtime.Register("com/selnerex/wallet/external/SamsungSdk", DoNotGenerateAcw=true)]
    public sealed class SamsungSdk : global::Java.Lang.Object {
        /// <summary>
        /// Holds the Java class reference and resolves method IDs by the __id keys used below. Each
        /// key must match the Java method name and JNI signature exactly, or the lookup fails when
        /// the member is first called, not at compile time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/external/SamsungSdk", typeof (SamsungSdk));

        /// <summary>
        /// Handle to the Java class itself, shared by every instance. ThresholdClass returns the
        /// same handle.
        /// </summary>
        internal static new IntPtr class_ref {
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
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle. transfer decides ownership; with TransferLocalRef,
        /// for example, the wrapper takes the local reference and releases it itself.
        /// </summary>
        internal SamsungSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SamsungSdk () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // If the base constructor already attached a Java object, no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creation is split around SetHandle so the wrapper owns the new reference before
                // FinishCreateInstance completes Java construction with the no-argument
                // constructor.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }


        /// <summary>
        /// Calls the static Java getter on every read and caches nothing, so each read reflects
        /// whatever Intent Java returns at that moment.
        /// </summary>
        public static unsafe global::Android.Content.Intent BackupIntent {
            [global::Android.Runtime.Register ("getBackupIntent", "()Landroid/content/Intent;", "")]
            get {
                const string __id = "getBackupIntent.()Landroid/content/Intent;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // TransferLocalRef hands the returned local reference to GetObject, which takes
                // ownership and releases it, so no DeleteLocalRef is needed here.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// ChangePinIntent, ResetIntent, UpdatePageIntent and WalletIntent follow the same uncached
        /// static call and ownership transfer as BackupIntent. They differ only in the Java getter
        /// named in __id.
        /// </summary>
        public static unsafe global::Android.Content.Intent ChangePinIntent {
            [global::Android.Runtime.Register ("getChangePinIntent", "()Landroid/content/Intent;", "")]
            get {
                const string __id = "getChangePinIntent.()Landroid/content/Intent;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Boolean results come back as plain values with no JNI reference, so HasWallet and
        /// IsSupported have nothing to release.
        /// </summary>
        public static unsafe bool HasWallet {
            [global::Android.Runtime.Register ("hasWallet", "()Z", "")]
            get {
                const string __id = "hasWallet.()Z";
                var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
                return __rm;
            }
        }


        public static unsafe string Hash {
            [global::Android.Runtime.Register ("getHash", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getHash.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetString copies the Java string into a managed string and, because of
                // TransferLocalRef, frees the local reference afterwards.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe bool IsSupported {
            [global::Android.Runtime.Register ("isSupported", "()Z", "")]
            get {
                const string __id = "isSupported.()Z";
                var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
                return __rm;
            }
        }

        public static unsafe global::Android.Content.Intent ResetIntent {
            [global::Android.Runtime.Register ("getResetIntent", "()Landroid/content/Intent;", "")]
            get {
                const string __id = "getResetIntent.()Landroid/content/Intent;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe global::Android.Content.Intent UpdatePageIntent {
            [global::Android.Runtime.Register ("getUpdatePageIntent", "()Landroid/content/Intent;", "")]
            get {
                const string __id = "getUpdatePageIntent.()Landroid/content/Intent;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        public static unsafe global::Android.Content.Intent WalletIntent {
            [global::Android.Runtime.Register ("getWalletIntent", "()Landroid/content/Intent;", "")]
            get {
                const string __id = "getWalletIntent.()Landroid/content/Intent;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Converts deepLink to a Java string, passes it as the single argument of the static Java
        /// method, and wraps the Intent it returns.
        /// </summary>
        [global::Android.Runtime.Register ("a", "(Ljava/lang/String;)Landroid/content/Intent;", "")]
        public static unsafe global::Android.Content.Intent A (string deepLink)
        {
            const string __id = "a.(Ljava/lang/String;)Landroid/content/Intent;";
            var native_deepLink = global::Android.Runtime.JNIEnv.NewString (deepLink);
            try {
                // The argument array lives on this stack frame and is valid only during the call
                // below.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_deepLink);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The Java string is deleted after the call, whether it returned or threw, so
                // repeated calls do not exhaust the local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deepLink);
            }
        }

        /// <summary>
        /// Returns nothing to the caller. Any public key or error arrives later through callback,
        /// not through a return value.
        /// </summary>
        [global::Android.Runtime.Register ("getPubKey", "(Ljava/lang/String;Lcom/selnerex/wallet/interfaces/ISamsungResultCallback;)V", "")]
        public static unsafe void GetPubKey (string hdPath, global::LorbeTo.Native.Interfaces.ISamsungResultCallback callback)
        {
            const string __id = "getPubKey.(Ljava/lang/String;Lcom/selnerex/wallet/interfaces/ISamsungResultCallback;)V";
            var native_hdPath = global::Android.Runtime.JNIEnv.NewString (hdPath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_hdPath);
                // A null callback becomes a null Java reference. Any other callback must be a
                // Java.Lang.Object, because this cast throws InvalidCastException for a plain
                // managed implementation.
                __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hdPath);
                // Keeps the callback wrapper reachable until the Java call has returned, so the GC
                // cannot collect it and invalidate the handle just passed.
                global::System.GC.KeepAlive (callback);
            }
        }
        /// <summary>
        /// Marshals five arguments in the Java parameter order int, byte[], List, String and
        /// callback. The signed result, if any, comes back through callback.
        /// </summary>
        [global::Android.Runtime.Register ("signBtcTxn", "(I[BLjava/util/List;Ljava/lang/String;Lcom/selnerex/wallet/interfaces/ISamsungResultCallback;)V", "")]
        public static unsafe void SignBtcTxn (int networkParam, byte[] tx, global::System.Collections.Generic.IList<string> hdPathList, string changeAddressPath, global::LorbeTo.Native.Interfaces.ISamsungResultCallback callback)
        {
                const string __id = "signBtcTxn.(I[BLjava/util/List;Ljava/lang/String;Lcom/selnerex/wallet/interfaces/ISamsungResultCallback;)V";
            // NewArray copies tx into a new Java byte array. ToLocalJniHandle builds a Java list
            // holding the same path strings in the same order.
            var native_tx = global::Android.Runtime.JNIEnv.NewArray (tx);
            var native_hdPathList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (hdPathList);
            var native_changeAddressPath = global::Android.Runtime.JNIEnv.NewString (changeAddressPath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (networkParam);
                __args [1] = new JniArgumentValue (native_tx);
                __args [2] = new JniArgumentValue (native_hdPathList);
                __args [3] = new JniArgumentValue (native_changeAddressPath);
                __args [4] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // After the call, the Java array is copied back into tx, so any change Java made
                // to the bytes appears in the caller's array. The copy-back and the delete both
                // sit under the null check on tx.
                if (tx != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_tx, tx);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tx);
                }
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hdPathList);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_changeAddressPath);
                // Holds tx, hdPathList and callback until here, so their Java counterparts stay
                // valid for the whole call.
                global::System.GC.KeepAlive (tx);
                global::System.GC.KeepAlive (hdPathList);
                global::System.GC.KeepAlive (callback);
            }
        }
        /// <summary>
        /// Uses the same marshalling as SignBtcTxn for one message and one path. msg is copied to
        /// Java and copied back after the call, so the caller's array may be changed in place.
        /// </summary>
        [global::Android.Runtime.Register ("signEthMsg", "([BLjava/lang/String;Lcom/selnerex/wallet/interfaces/ISamsungResultCallback;)V", "")]
        public static unsafe void SignEthMsg (byte[] msg, string hdPath, global::LorbeTo.Native.Interfaces.ISamsungResultCallback callback)
        {
                const string __id = "signEthMsg.([BLjava/lang/String;Lcom/selnerex/wallet/interfaces/ISamsungResultCallback;)V";
            var native_msg = global::Android.Runtime.JNIEnv.NewArray (msg);
            var native_hdPath = global::Android.Runtime.JNIEnv.NewString (hdPath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_msg);
                __args [1] = new JniArgumentValue (native_hdPath);
                __args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                if (msg != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_msg, msg);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
                }
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hdPath);
                global::System.GC.KeepAlive (msg);
                global::System.GC.KeepAlive (callback);
            }
        }
        /// <summary>
        /// chainId goes through as a Java long (J in the signature), so ids beyond int range pass
        /// unchanged. For example, 5000000000 reaches Java as 5000000000, not a truncated int.
        /// </summary>
        [global::Android.Runtime.Register ("signEthTxn", "([BLjava/lang/String;JLcom/selnerex/wallet/interfaces/ISamsungResultCallback;)V", "")]
        public static unsafe void SignEthTxn (byte[] unsignedTrx, string hdPath, long chainId, global::LorbeTo.Native.Interfaces.ISamsungResultCallback callback)
        {
                const string __id = "signEthTxn.([BLjava/lang/String;JLcom/selnerex/wallet/interfaces/ISamsungResultCallback;)V";
            var native_unsignedTrx = global::Android.Runtime.JNIEnv.NewArray (unsignedTrx);
            var native_hdPath = global::Android.Runtime.JNIEnv.NewString (hdPath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_unsignedTrx);
                __args [1] = new JniArgumentValue (native_hdPath);
                __args [2] = new JniArgumentValue (chainId);
                __args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // unsignedTrx is overwritten from the Java array after the call, so pass a copy if
                // the original bytes must be kept.
                if (unsignedTrx != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_unsignedTrx, unsignedTrx);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unsignedTrx);
                }
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hdPath);
                global::System.GC.KeepAlive (unsignedTrx);
                global::System.GC.KeepAlive (callback);
            }
        }
    }
}
