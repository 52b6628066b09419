/*
 * Bridges the Java attribute-accessor interface in both directions for five members. Managed calls
 * on the invoker go to the wrapped Java object: the getters pass no arguments, while GetResourceId
 * and GetString pack their int into a one-slot stack array before the call. String results are
 * turned into managed strings on return. Java calls into a managed implementation arrive through
 * the n_ methods, which find the managed object behind the Java reference, call the matching
 * member, and, for strings, build a new Java string to return. Each handler method builds its
 * delegate on the first request and caches it in its own static field.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views
{
	[global::Android.Runtime.Register ("com/dordelix/mvvm/interfaces/views/IViewAttributeAccessor", DoNotGenerateAcw=true)]
	internal class IViewAttributeAccessorInvoker : global::Java.Lang.Object, IViewAttributeAccessor {

		static IntPtr java_class_ref {
			get { return _members_com_velvotix_interfaces_views_IViewAttributeAccessor.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_velvotix_interfaces_views_IViewAttributeAccessor;

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_velvotix_interfaces_views_IViewAttributeAccessor.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_velvotix_interfaces_views_IViewAttributeAccessor.ManagedPeerType; }
		}

		public IViewAttributeAccessorInvoker (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string? Bind {
			get {
				// JNIEnv.GetString turns the returned java.lang.String into a managed string, and
				// TransferLocalRef releases the local reference. A null Java string still gives
				// null, because the ! only hides the nullable warning.
				return JNIEnv.GetString (_members_com_velvotix_interfaces_views_IViewAttributeAccessor.InstanceMethods.InvokeAbstractObjectMethod ("getBind.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getBind_GetBind_Ljava_lang_String_;
		static Delegate GetGetBindHandler ()
		{
			if (cb_getBind_GetBind_Ljava_lang_String_ == null)
				cb_getBind_GetBind_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBind);
			return cb_getBind_GetBind_Ljava_lang_String_;
		}

		static IntPtr n_GetBind (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a Java string local reference as the return value, and JNI frees it
			// once this native method returns to Java. A null Bind becomes a null Java reference.
			return JNIEnv.NewString (__this.Bind);
		}

		public unsafe string? BindStyle {
			get {
				return JNIEnv.GetString (_members_com_velvotix_interfaces_views_IViewAttributeAccessor.InstanceMethods.InvokeAbstractObjectMethod ("getBindStyle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getBindStyle_GetBindStyle_Ljava_lang_String_;
		static Delegate GetGetBindStyleHandler ()
		{
			if (cb_getBindStyle_GetBindStyle_Ljava_lang_String_ == null)
				cb_getBindStyle_GetBindStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBindStyle);
			return cb_getBindStyle_GetBindStyle_Ljava_lang_String_;
		}

		static IntPtr n_GetBindStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BindStyle);
		}

		public unsafe int ItemTemplate {
			get {
				// Same virtual dispatch as the string getters, but the int comes back directly, so
				// there is no reference to release.
				return _members_com_velvotix_interfaces_views_IViewAttributeAccessor.InstanceMethods.InvokeAbstractInt32Method ("getItemTemplate.()I", this, null);
			}
		}

		static Delegate? cb_getItemTemplate_GetItemTemplate_I;
		static Delegate GetGetItemTemplateHandler ()
		{
			if (cb_getItemTemplate_GetItemTemplate_I == null)
				cb_getItemTemplate_GetItemTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemTemplate);
			return cb_getItemTemplate_GetItemTemplate_I;
		}

		static int n_GetItemTemplate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ItemTemplate;
		}

		public unsafe int GetResourceId (int p0)
		{
			const string __id = "getResourceId.(I)I";
			// One slot holds the single int argument. stackalloc keeps it on the stack for this
			// call only, which is why the method is unsafe. The id "getResourceId.(I)I" means one
			// int parameter and an int result.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_velvotix_interfaces_views_IViewAttributeAccessor.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static Delegate? cb_getResourceId_GetResourceId_I_I;
		static Delegate GetGetResourceId_IHandler ()
		{
			if (cb_getResourceId_GetResourceId_I_I == null)
				cb_getResourceId_GetResourceId_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetResourceId_I);
			return cb_getResourceId_GetResourceId_I_I;
		}

		static int n_GetResourceId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is passed on unchanged; this bridge makes no range check, so checking the id is
			// left to the managed implementation.
			return __this.GetResourceId (p0);
		}

		public unsafe string? GetString (int p0)
		{
			const string __id = "getString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The argument is packed as in GetResourceId, and the result is converted the same way
			// as Bind's.
			return JNIEnv.GetString (_members_com_velvotix_interfaces_views_IViewAttributeAccessor.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getString_GetString_I_Ljava_lang_String_;
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_GetString_I_Ljava_lang_String_ == null)
				cb_getString_GetString_I_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetString_I);
			return cb_getString_GetString_I_Ljava_lang_String_;
		}

		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The implementation's string goes back as a new Java string, and null maps to a null
			// reference as in n_GetBind.
			return JNIEnv.NewString (__this.GetString (p0));
		}

		/// <summary>
		/// Every managed-to-Java call in this class uses this table to find the interface method by
		/// its name and signature.
		/// </summary>
		static readonly JniPeerMembers _members_com_velvotix_interfaces_views_IViewAttributeAccessor = new XAPeerMembers ("com/dordelix/mvvm/interfaces/views/IViewAttributeAccessor", typeof (IViewAttributeAccessorInvoker));
	}

}
