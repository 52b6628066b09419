using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces
{
	[Register("com/dordelix/mvvm/interfaces/ILifecycleDispatcher", DoNotGenerateAcw=true)]
	internal class INativeLifecycleDispatcherInvoker : global::Java.Lang.Object, INativeLifecycleDispatcher {
		static readonly JniPeerMembers _members_com_velvotix_interfaces_IHasPriority = new XAPeerMembers ("com/dordelix/mvvm/interfaces/IHasPriority", typeof (INativeLifecycleDispatcherInvoker));
		static readonly JniPeerMembers _members_com_velvotix_interfaces_ILifecycleDispatcher = new XAPeerMembers ("com/dordelix/mvvm/interfaces/ILifecycleDispatcher", typeof (INativeLifecycleDispatcherInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_velvotix_interfaces_ILifecycleDispatcher.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_velvotix_interfaces_ILifecycleDispatcher; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_velvotix_interfaces_ILifecycleDispatcher.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_velvotix_interfaces_ILifecycleDispatcher.ManagedPeerType; }
		}

		public INativeLifecycleDispatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}

		static Delegate cb_onLifecycleChanged_OnLifecycleChanged_Ljava_lang_Object_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnLifecycleChanged_Ljava_lang_Object_ILjava_lang_Object_Handler ()
		{
			if (cb_onLifecycleChanged_OnLifecycleChanged_Ljava_lang_Object_ILjava_lang_Object_ == null)
				cb_onLifecycleChanged_OnLifecycleChanged_Ljava_lang_Object_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnLifecycleChanged_Ljava_lang_Object_ILjava_lang_Object_);
			return cb_onLifecycleChanged_OnLifecycleChanged_Ljava_lang_Object_ILjava_lang_Object_;
		}

		static void n_OnLifecycleChanged_Ljava_lang_Object_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::VelvoTix.Android.Native.Interfaces.INativeLifecycleDispatcher __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.INativeLifecycleDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnLifecycleChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		public unsafe void OnLifecycleChanged (global::Java.Lang.Object? p0, int p1, global::Java.Lang.Object? p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members_com_velvotix_interfaces_ILifecycleDispatcher.InstanceMethods.InvokeAbstractVoidMethod ("onLifecycleChanged.(Ljava/lang/Object;ILjava/lang/Object;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_onLifecycleChanging_OnLifecycleChanging_Ljava_lang_Object_ILjava_lang_Object_Z;
#pragma warning disable 0169
		static Delegate GetOnLifecycleChanging_Ljava_lang_Object_ILjava_lang_Object_ZHandler ()
		{
			if (cb_onLifecycleChanging_OnLifecycleChanging_Ljava_lang_Object_ILjava_lang_Object_Z == null)
				cb_onLifecycleChanging_OnLifecycleChanging_Ljava_lang_Object_ILjava_lang_Object_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILZ_Z) n_OnLifecycleChanging_Ljava_lang_Object_ILjava_lang_Object_Z);
			return cb_onLifecycleChanging_OnLifecycleChanging_Ljava_lang_Object_ILjava_lang_Object_Z;
		}

		static bool n_OnLifecycleChanging_Ljava_lang_Object_ILjava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, bool p3)
		{
			global::VelvoTix.Android.Native.Interfaces.INativeLifecycleDispatcher __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.INativeLifecycleDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.OnLifecycleChanging (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		public unsafe bool OnLifecycleChanging (global::Java.Lang.Object? p0, int p1, global::Java.Lang.Object? p2, bool p3)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members_com_velvotix_interfaces_ILifecycleDispatcher.InstanceMethods.InvokeAbstractBooleanMethod ("onLifecycleChanging.(Ljava/lang/Object;ILjava/lang/Object;Z)Z", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPriority);
			return cb_getPriority;
		}

		static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::VelvoTix.Android.Native.Interfaces.INativeHasPriority __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.INativeLifecycleDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Priority;
		}
#pragma warning restore 0169

		public unsafe int Priority {
			get {
				return _members_com_velvotix_interfaces_IHasPriority.InstanceMethods.InvokeAbstractInt32Method ("getPriority.()I", this, null);
			}
		}

	}
}
