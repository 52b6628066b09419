using Android.Runtime;
using Java.Interop;
using System;

namespace LorbeTo.Native.Interfaces;

/// <summary>
/// Invoker that lets managed code call a Java object implementing this interface; DoNotGenerateAcw
/// stops a Java wrapper being generated, since the Java type already exists.
/// </summary>
[Register("com/selnerex/wallet/interfaces/IChannelCallback", DoNotGenerateAcw=true)]
internal class IChannelCallbackInvoker : global::Java.Lang.Object, IChannelCallback 
{

	static Delegate? cb_onEvent_OnEvent_Ljava_lang_String_Ljava_lang_String__V;

	static IntPtr java_class_ref {
		get { return _members_com_lorbeto_interfaces_IChannelCallback.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_lorbeto_interfaces_IChannelCallback; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_com_lorbeto_interfaces_IChannelCallback.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_lorbeto_interfaces_IChannelCallback.ManagedPeerType; }
	}

	public IChannelCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	private static Delegate GetOnEvent_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		// The delegate is created once and cached in a static field so the registered native
		// callback is not collected while Java can still call it.
		if (cb_onEvent_OnEvent_Ljava_lang_String_Ljava_lang_String__V == null)
			cb_onEvent_OnEvent_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnEvent_Ljava_lang_String_Ljava_lang_String_);
		return cb_onEvent_OnEvent_Ljava_lang_String_Ljava_lang_String__V;
	}

	/// <summary>
	/// Entry point Java calls into; the strings are read without taking ownership of their local
	/// refs, so they stay owned by the JNI frame and are not deleted here.
	/// </summary>
	static void n_OnEvent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IChannelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.OnEvent (p0, p1);
	}

	public unsafe void OnEvent (string? p0, string? p1)
	{
		// NewString yields local references that must be freed, so both are deleted in the finally
		// even when the Java call throws.
		var native_p0 = JNIEnv.NewString (p0);
		var native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			// The signature string must match the Java method exactly, name plus descriptor, or
			// the method lookup fails at run time.
			_members_com_lorbeto_interfaces_IChannelCallback.InstanceMethods.InvokeAbstractVoidMethod ("onEvent.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
	static readonly JniPeerMembers _members_com_lorbeto_interfaces_IChannelCallback = new XAPeerMembers ("com/selnerex/wallet/interfaces/IChannelCallback", typeof (IChannelCallbackInvoker));
}
