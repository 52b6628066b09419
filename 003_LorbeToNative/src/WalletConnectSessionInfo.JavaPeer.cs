/*
 * Wraps a Java object that carries three string lists (chains, methods and events) and moves them
 * in both directions. The public constructor and Copy turn each managed IList<string> into a Java
 * list local reference, pass the three in that order, and release them in finally. The getters and
 * component methods call Java on every use and convert the returned Java list into a managed
 * IList<string>. Each instance call goes through the shared _members table with non-virtual
 * dispatch.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;


namespace LorbeTo.Native
{
    [global::Android.Runtime.Register("com/selnerex/wallet/external/WalletConnectSessionInfo", DoNotGenerateAcw=true)]
    public sealed class WalletConnectSessionInfo : global::Java.Lang.Object {
        /// <summary>
        /// Resolves the Java class and its method IDs by the name-plus-signature keys used below. A
        /// key that differs from the Java signature fails at the first call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/selnerex/wallet/external/WalletConnectSessionInfo", typeof (WalletConnectSessionInfo));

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
        /// Wraps a Java object that already exists, such as the one returned by Copy. transfer
        /// decides whether this wrapper owns the reference.
        /// </summary>
        internal WalletConnectSessionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
        public unsafe WalletConnectSessionInfo (global::System.Collections.Generic.IList<string> chains, global::System.Collections.Generic.IList<string> methods, global::System.Collections.Generic.IList<string> events)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already attached a Java object, the lists are not converted
            // and no new object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Each managed list is copied into a new Java list in the same order. The three local
            // references are released in finally once the constructor has run.
            var native_chains = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (chains);
            var native_methods = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (methods);
            var native_events = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (events);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_chains);
                __args [1] = new JniArgumentValue (native_methods);
                __args [2] = new JniArgumentValue (native_events);
                // The same __args go to both creation steps, with SetHandle between them, so the
                // wrapper owns the new reference before the Java constructor finishes.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chains);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_methods);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
                // Keeps the managed lists reachable until construction has returned.
                global::System.GC.KeepAlive (chains);
                global::System.GC.KeepAlive (methods);
                global::System.GC.KeepAlive (events);
            }
        }

        /// <summary>
        /// Each read makes a JNI call and builds a fresh list from Java, so a caller that reads the
        /// list often should store the result rather than re-read the property.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<string> Chains {
            [global::Android.Runtime.Register ("getChains", "()Ljava/util/List;", "")]
            get {
                const string __id = "getChains.()Ljava/util/List;";
                // The non-virtual call runs this Java class's own getChains, not an override in a
                // Java subclass.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // FromJniHandle takes ownership of the returned local reference, so nothing is
                // deleted here.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Events and Methods use the same per-read call and list conversion as Chains, each naming
        /// its own Java getter.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<string> Events {
            [global::Android.Runtime.Register ("getEvents", "()Ljava/util/List;", "")]
            get {
                const string __id = "getEvents.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IList<string> Methods {
            [global::Android.Runtime.Register ("getMethods", "()Ljava/util/List;", "")]
            get {
                const string __id = "getMethods.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Component1, Component2 and Component3 call the Java component1 to component3 methods and
        /// convert the lists they return like the getters. Which list each one returns is decided
        /// on the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string> Component1 ()
        {
            const string __id = "component1.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string> Component2 ()
        {
            const string __id = "component2.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string> Component3 ()
        {
            const string __id = "component3.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Asks Java for a new WalletConnectSessionInfo built from the three lists passed in. This
        /// instance serves only as the target of the Java call.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/selnerex/wallet/external/WalletConnectSessionInfo;", "")]
        public unsafe global::LorbeTo.Native.WalletConnectSessionInfo Copy (global::System.Collections.Generic.IList<string> chains, global::System.Collections.Generic.IList<string> methods, global::System.Collections.Generic.IList<string> events)
        {
            const string __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/selnerex/wallet/external/WalletConnectSessionInfo;";
            var native_chains = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (chains);
            var native_methods = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (methods);
            var native_events = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (events);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_chains);
                __args [1] = new JniArgumentValue (native_methods);
                __args [2] = new JniArgumentValue (native_events);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetObject wraps the returned Java object in a managed WalletConnectSessionInfo
                // and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::LorbeTo.Native.WalletConnectSessionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The argument lists are released only after Java has returned, since the Java
                // copy method reads them during the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chains);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_methods);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
                global::System.GC.KeepAlive (chains);
                global::System.GC.KeepAlive (methods);
                global::System.GC.KeepAlive (events);
            }
        }
    }
}
