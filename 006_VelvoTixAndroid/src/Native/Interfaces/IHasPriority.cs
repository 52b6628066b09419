/*
 * Lets managed code read the priority of a Java object that implements the registered priority
 * interface, and lets Java read the priority of a managed implementation. The Priority getter
 * calls the Java getPriority method on the wrapped handle through the shared peer-members table.
 * In the other direction, GetGetPriorityHandler supplies a cached delegate to n_GetPriority, which
 * finds the managed object behind a Java reference and returns its Priority.
 */
using System;
using System.ComponentModel;
using Android.Runtime;

namespace VelvoTix.Android.Native.Interfaces
{
    [global::Android.Runtime.Register("com/dordelix/mvvm/interfaces/IHasPriority", DoNotGenerateAcw = true)]
    internal class INativeHasPriorityInvoker : Java.Lang.Object, global::VelvoTix.Android.Native.Interfaces.INativeHasPriority
    {
        /// <summary>
        /// Wraps an existing JNI reference. The transfer argument decides whether this wrapper
        /// takes over the reference or leaves it owned by the caller.
        /// </summary>
        public INativeHasPriorityInvoker(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        static nint java_class_ref => _members_com_velvotix_interfaces_IHasPriority.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_velvotix_interfaces_IHasPriority;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members_com_velvotix_interfaces_IHasPriority.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members_com_velvotix_interfaces_IHasPriority.ManagedPeerType;

        public unsafe int Priority
        {
            get
            {
                // The JNI method name and signature: no arguments and an int return. It must match
                // the Java declaration exactly, or the method lookup fails at call time.
                const string __id = "getPriority.()I";
                return _members_com_velvotix_interfaces_IHasPriority.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
            }
        }

        static Delegate? cb_getPriority_GetPriority_I;
#pragma warning disable 0169
        static Delegate GetGetPriorityHandler()
        {
            // The delegate is created on the first request and then reused, so the JNI marshaling
            // wrapper is built only once.
            if (cb_getPriority_GetPriority_I is null)
                cb_getPriority_GetPriority_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetPriority));
            return cb_getPriority_GetPriority_I;
        }

        static int n_GetPriority(nint jnienv, nint native__this)
        {
            // DoNotTransfer is used because the Java caller still owns native__this. The
            // null-forgiving operator assumes a managed object is bound to that reference.
            var __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.INativeHasPriority>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Priority;
        }
#pragma warning restore 0169

        /// <summary>
        /// One lookup table for the Java class and its methods, shared by all instances. Every
        /// managed-to-Java call above resolves its method id through this table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members_com_velvotix_interfaces_IHasPriority =
            new XAPeerMembers("com/dordelix/mvvm/interfaces/IHasPriority", typeof(INativeHasPriorityInvoker));
    }
}
