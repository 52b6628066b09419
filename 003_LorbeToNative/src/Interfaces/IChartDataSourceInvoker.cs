using Android.Runtime;
using Java.Interop;
using System;

namespace LorbeTo.Native.Interfaces;

[Register("com/selnerex/wallet/interfaces/IChartDataSource", DoNotGenerateAcw=true)]
internal class IChartDataSourceInvoker : global::Java.Lang.Object, IChartDataSource {

	static Delegate? cb_getData_GetData_I_F;
	static Delegate? cb_getXLabel_GetXLabel_I_Ljava_lang_String_;
	static Delegate? cb_getYLabel_GetYLabel_I_Ljava_lang_String_;
	static Delegate? cb_size_Size_I;

	static IntPtr java_class_ref {
		get { return _members_com_lorbeto_interfaces_IChartDataSource.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_lorbeto_interfaces_IChartDataSource; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_com_lorbeto_interfaces_IChartDataSource.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_lorbeto_interfaces_IChartDataSource.ManagedPeerType; }
	}

	public IChartDataSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	private static Delegate GetGetData_IHandler ()
	{
		// Each handler delegate is built lazily and kept in its static field so the native
		// callback stays reachable for as long as Java may call it.
		if (cb_getData_GetData_I_F == null)
			cb_getData_GetData_I_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_F) n_GetData_I);
		return cb_getData_GetData_I_F;
	}

	/// <summary>
	/// Native callback for getData: it resolves the managed peer without taking ownership of its
	/// handle and returns the float unchanged.
	/// </summary>
	static float n_GetData_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IChartDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetData (p0);
	}

	public unsafe float GetData (int p0)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members_com_lorbeto_interfaces_IChartDataSource.InstanceMethods.InvokeAbstractSingleMethod ("getData.(I)F", this, __args);
	}

	private static Delegate GetGetXLabel_IHandler ()
	{
		if (cb_getXLabel_GetXLabel_I_Ljava_lang_String_ == null)
			cb_getXLabel_GetXLabel_I_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetXLabel_I);
		return cb_getXLabel_GetXLabel_I_Ljava_lang_String_;
	}

	/// <summary>
	/// The string is handed back to Java as a new local reference, which the JNI frame releases
	/// when the callback returns.
	/// </summary>
	static IntPtr n_GetXLabel_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IChartDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetXLabel (p0));
	}

	public unsafe string GetXLabel (int p0)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		// TransferLocalRef hands the returned local reference to GetString, which frees it after
		// copying, so no separate delete is needed.
		return JNIEnv.GetString (_members_com_lorbeto_interfaces_IChartDataSource.InstanceMethods.InvokeAbstractObjectMethod ("getXLabel.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	private static Delegate GetGetYLabel_IHandler ()
	{
		if (cb_getYLabel_GetYLabel_I_Ljava_lang_String_ == null)
			cb_getYLabel_GetYLabel_I_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetYLabel_I);
		return cb_getYLabel_GetYLabel_I_Ljava_lang_String_;
	}

	static IntPtr n_GetYLabel_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IChartDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetYLabel (p0));
	}

	public unsafe string GetYLabel (int p0)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return JNIEnv.GetString (_members_com_lorbeto_interfaces_IChartDataSource.InstanceMethods.InvokeAbstractObjectMethod ("getYLabel.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	private static Delegate GetSizeHandler ()
	{
		if (cb_size_Size_I == null)
			cb_size_Size_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
		return cb_size_Size_I;
	}

	static int n_Size (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::LorbeTo.Native.Interfaces.IChartDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Size ();
	}

	public unsafe int Size ()
	{
		// size takes no arguments, so null is passed in place of an argument array.
		return _members_com_lorbeto_interfaces_IChartDataSource.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);
	}

	/// <summary>
	/// Member lookup for every call in this invoker is keyed on this Java type name, so it has to
	/// match the Register attribute above.
	/// </summary>
	static readonly JniPeerMembers _members_com_lorbeto_interfaces_IChartDataSource = new XAPeerMembers ("com/selnerex/wallet/interfaces/IChartDataSource", typeof (IChartDataSourceInvoker));
}
