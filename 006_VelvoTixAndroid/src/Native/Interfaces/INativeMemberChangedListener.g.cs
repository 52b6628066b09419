using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces
{
	[Register("com/dordelix/mvvm/interfaces/IMemberChangedListener", DoNotGenerateAcw=true)]
	internal class INativeMemberChangedListenerInvoker : global::Java.Lang.Object, INativeMemberChangedListener {
		static readonly JniPeerMembers _members_com_velvotix_interfaces_IMemberChangedListener = new XAPeerMembers ("com/dordelix/mvvm/interfaces/IMemberChangedListener", typeof (INativeMemberChangedListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_velvotix_interfaces_IMemberChangedListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_velvotix_interfaces_IMemberChangedListener; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_velvotix_interfaces_IMemberChangedListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_velvotix_interfaces_IMemberChangedListener.ManagedPeerType; }
		}

		public INativeMemberChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}

		static Delegate cb_onChanged_OnChanged_Ljava_lang_Object_Ljava_lang_CharSequence_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnChanged_Ljava_lang_Object_Ljava_lang_CharSequence_Ljava_lang_Object_Handler ()
		{
			if (cb_onChanged_OnChanged_Ljava_lang_Object_Ljava_lang_CharSequence_Ljava_lang_Object_ == null)
				cb_onChanged_OnChanged_Ljava_lang_Object_Ljava_lang_CharSequence_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnChanged_Ljava_lang_Object_Ljava_lang_CharSequence_Ljava_lang_Object_);
			return cb_onChanged_OnChanged_Ljava_lang_Object_Ljava_lang_CharSequence_Ljava_lang_Object_;
		}

		static void n_OnChanged_Ljava_lang_Object_Ljava_lang_CharSequence_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::VelvoTix.Android.Native.Interfaces.INativeMemberChangedListener __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.INativeMemberChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		public unsafe void OnChanged (global::Java.Lang.Object? p0, global::Java.Lang.ICharSequence? p1, global::Java.Lang.Object? p2)
		{
			IntPtr native_p1 = global::Android.Runtime.CharSequence.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members_com_velvotix_interfaces_IMemberChangedListener.InstanceMethods.InvokeAbstractVoidMethod ("onChanged.(Ljava/lang/Object;Ljava/lang/CharSequence;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
