using Android.Runtime;
using Java.Interop;
using System;

namespace LorbeTo.Native.Interfaces;

/// <summary>
/// Invoker used when a Java object implementing the dispatcher comes into managed code; the Java
/// type already exists, so no wrapper is generated for it.
/// </summary>
[Register("com/selnerex/wallet/interfaces/IExternalDataDispatcher", DoNotGenerateAcw=true)]
internal class IExternalDataDispatcherInvoker : global::Java.Lang.Object, IExternalDataDispatcher
{
	static Delegate? cb_handle_Handle_Landroid_content_Intent__V;

	static IntPtr java_class_ref {
		get { return _members_com_lorbeto_interfaces_IExternalDataDispatcher.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_lorbeto_interfaces_IExternalDataDispatcher; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_com_lorbeto_interfaces_IExternalDataDispatcher.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_lorbeto_interfaces_IExternalDataDispatcher.ManagedPeerType; }
	}

	public IExternalDataDispatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// The delegate is cached in a static field so the callback Java invokes stays reachable.
	/// </summary>
	private static Delegate GetHandle_Landroid_content_Intent_Handler ()
	{
		if (cb_handle_Handle_Landroid_content_Intent__V == null)
			cb_handle_Handle_Landroid_content_Intent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Handle_Landroid_content_Intent_);
		return cb_handle_Handle_Landroid_content_Intent__V;
	}

	static void n_Handle_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IExternalDataDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null intent from Java comes through as null, and the managed handler has to accept
		// that.
		global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Handle (p0);
	}

	public unsafe void Handle (global::Android.Content.Intent? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null intent is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members_com_lorbeto_interfaces_IExternalDataDispatcher.InstanceMethods.InvokeAbstractVoidMethod ("handle.(Landroid/content/Intent;)V", this, __args);
		} finally {
			// KeepAlive keeps the intent's managed wrapper reachable until the Java call returns,
			// so its handle cannot be collected and released while Java is still using it.
			global::System.GC.KeepAlive (p0);
		}
	}

	static readonly JniPeerMembers _members_com_lorbeto_interfaces_IExternalDataDispatcher = new XAPeerMembers ("com/selnerex/wallet/interfaces/IExternalDataDispatcher", typeof (IExternalDataDispatcherInvoker));
}
