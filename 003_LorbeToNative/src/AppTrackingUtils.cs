/*
 * Exposes the Java tracking class's static `init` and `logEvent` methods to managed code through
 * JNI. Each method is found in one static peer-members table by a name-plus-JNI-signature string,
 * and its arguments go into a stack-allocated JNI argument array. String and map arguments become
 * JNI local references before the call. Those references are released in a finally block, so they
 * are freed even if the Java side throws.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/AppTrackingUtils", DoNotGenerateAcw = true)]
    public sealed class AppTrackingUtils : Object
    {
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// This is the only lookup table for the type, keyed by the Java class path; every member
        /// below, including `class_ref` and `ThresholdClass`, reads the class handle or method IDs
        /// from it.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/selnerex/wallet/external/AppTrackingUtils", typeof (global::LorbeTo.Native.AppTrackingUtils));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
        internal AppTrackingUtils(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }
        [Register(".ctor", "()V", "")]
        public unsafe AppTrackingUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java handle is already attached, so a new Java object is
            // created only when none exists yet.
            if (Handle != IntPtr.Zero)
                return;
            // The Java object is created in two steps around `SetHandle`, which takes over the
            // returned local reference so the managed peer owns it.
            JniObjectReference local_ref = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(local_ref.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        [Register("init", "(Ljava/lang/String;Z)V", "")]
        public static unsafe void Init(string key, bool debug)
        {
            const string __id = "init.(Ljava/lang/String;Z)V";
            // `JNIEnv.NewString` turns a null key into a zero handle, which Java receives as a
            // null string.
            IntPtr native_key = JNIEnv.NewString(key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_key);
                __args [1] = new JniArgumentValue(debug);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_key);
            }
        }
        [Register("logEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void LogEvent(string name, IDictionary values)
        {
            const string __id = "logEvent.(Ljava/lang/String;Ljava/util/Map;)V";
            IntPtr native_name = JNIEnv.NewString(name);
            // The managed dictionary is converted into a Java Map local reference, so the Java
            // side receives that map rather than the managed object.
            IntPtr native_values = JavaDictionary.ToLocalJniHandle(values);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_name);
                __args [1] = new JniArgumentValue(native_values);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_values);
                // Keeps the managed dictionary reachable until the native call and the reference
                // cleanup have finished.
                GC.KeepAlive(values);
            }
        }
    }
}
