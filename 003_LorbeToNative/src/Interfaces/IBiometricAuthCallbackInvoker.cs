/*
 * Connects managed code and Java on a biometric authentication callback that has two notifications
 * without arguments, one for an error and one for success. Managed calls go to the Java object by
 * name and signature through a static member table. Calls from Java come in through
 * n_OnAuthenticationError and n_OnAuthenticationSucceeded, which find the managed peer for the
 * handle and forward to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    [global::Android.Runtime.Register ("com/selnerex/wallet/interfaces/IBiometricAuthCallback", DoNotGenerateAcw=true)]
    internal class IBiometricAuthCallbackInvoker : global::Java.Lang.Object, global::LorbeTo.Native.Interfaces.IBiometricAuthCallback {
        /// <summary>
        /// Every instance shares this table. It caches the JNI method IDs for the two callback
        /// methods.
        /// </summary>
        static readonly JniPeerMembers _members_com_lorbeto_interfaces_IBiometricAuthCallback = new XAPeerMembers ("com/selnerex/wallet/interfaces/IBiometricAuthCallback", typeof (IBiometricAuthCallbackInvoker));
    	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_lorbeto_interfaces_IBiometricAuthCallback; }
        }
    
    	static IntPtr java_class_ref {
    		get { return _members_com_lorbeto_interfaces_IBiometricAuthCallback.JniPeerType.PeerReference.Handle; }
    	}
    
    	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
    		get { return _members_com_lorbeto_interfaces_IBiometricAuthCallback.JniPeerType.PeerReference.Handle; }
    	}
    
    	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
    		get { return _members_com_lorbeto_interfaces_IBiometricAuthCallback.ManagedPeerType; }
    	}
    
    	/// <summary>
    	/// Wraps an existing Java callback reference. The transfer argument decides whether this
    	/// peer takes ownership of the handle.
    	/// </summary>
    	public IBiometricAuthCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
    	{
    	}
    
    	static Delegate cb_onAuthenticationError_OnAuthenticationError_V;
    #pragma warning disable 0169
    	/// <summary>
    	/// Builds the delegate for the error path once and returns the cached one on every later
    	/// call.
    	/// </summary>
    	static Delegate GetOnAuthenticationErrorHandler ()
    	{
    		if (cb_onAuthenticationError_OnAuthenticationError_V == null)
    			cb_onAuthenticationError_OnAuthenticationError_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAuthenticationError);
    		return cb_onAuthenticationError_OnAuthenticationError_V;
    	}
    
    	/// <summary>
    	/// The Java caller keeps ownership of native__this. The call returns nothing to Java.
    	/// </summary>
    	static void n_OnAuthenticationError (IntPtr jnienv, IntPtr native__this)
    	{
    		global::LorbeTo.Native.Interfaces.IBiometricAuthCallback __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IBiometricAuthCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		__this.OnAuthenticationError ();
    	}
    #pragma warning restore 0169
    
    	public unsafe void OnAuthenticationError ()
    	{
    		// Both callbacks take no arguments, so null is passed where an argument array would
    		// go.
    		JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod ("onAuthenticationError.()V", this, null);
    	}
    
    	static Delegate cb_onAuthenticationSucceeded_OnAuthenticationSucceeded_V;
    #pragma warning disable 0169
    	static Delegate GetOnAuthenticationSucceededHandler ()
    	{
    		if (cb_onAuthenticationSucceeded_OnAuthenticationSucceeded_V == null)
    			cb_onAuthenticationSucceeded_OnAuthenticationSucceeded_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAuthenticationSucceeded);
    		return cb_onAuthenticationSucceeded_OnAuthenticationSucceeded_V;
    	}
    
    	/// <summary>
    	/// Follows the same lookup-and-forward path as n_OnAuthenticationError, for the success
    	/// notification.
    	/// </summary>
    	static void n_OnAuthenticationSucceeded (IntPtr jnienv, IntPtr native__this)
    	{
    		global::LorbeTo.Native.Interfaces.IBiometricAuthCallback __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IBiometricAuthCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		__this.OnAuthenticationSucceeded ();
    	}
    #pragma warning restore 0169
    
    	/// <summary>
    	/// "()V" marks a method with no parameters and a void result, so nothing is marshalled
    	/// either way.
    	/// </summary>
    	public unsafe void OnAuthenticationSucceeded ()
    	{
    		JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod ("onAuthenticationSucceeded.()V", this, null);
    	}
    
    }
}
