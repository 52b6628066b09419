using Android.Runtime;
using Java.Interop;
using System;

namespace LorbeTo.Native.Interfaces;

/// <summary>
/// Invoker that lets managed code cancel a Java operation it was handed (a channel, a request);
/// the Java type already exists, so no wrapper is generated for it.
/// </summary>
[Register("com/selnerex/wallet/interfaces/ICancelable", DoNotGenerateAcw=true)]
internal class ICancelableInvoker : global::Java.Lang.Object, ICancelable
{
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_lorbeto_interfaces_ICancelable; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_com_lorbeto_interfaces_ICancelable.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_lorbeto_interfaces_ICancelable.ManagedPeerType; }
	}

	public ICancelableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public unsafe void Cancel ()
	{
		_members_com_lorbeto_interfaces_ICancelable.InstanceMethods.InvokeAbstractVoidMethod ("cancel.()V", this, null);
	}
	static readonly JniPeerMembers _members_com_lorbeto_interfaces_ICancelable = new XAPeerMembers ("com/selnerex/wallet/interfaces/ICancelable", typeof (ICancelableInvoker));
}
