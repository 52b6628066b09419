/*
 * Connects a Java items-source interface with managed code in both directions. The interface
 * declares the members that the Java side and managed implementations share, and the invoker wraps
 * a Java object that implements it so managed code can call that object. Calls from managed code
 * go through the invoker's public members, which pack arguments into a JNI argument block and
 * invoke the abstract Java method by its name and signature. Calls from Java arrive in the static
 * n_ methods, which find the managed object behind the handle and forward to its interface member.
 * The Get...Handler methods give those n_ methods to the runtime as delegates, built once and
 * cached in static fields.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Android.Views;
using Java.Lang;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces
{
	/// <summary>
	/// The third argument names the invoker type that the runtime uses whenever a Java object
	/// implementing this interface has to be surfaced as IResourceItemsSourceProvider.
	/// </summary>
	[Register("com/dordelix/mvvm/interfaces/IResourceItemsSourceProvider", "", "VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProviderInvoker")]
	public interface IResourceItemsSourceProvider : IItemsSourceProviderBase
	{
		int ViewTypeCount
		{
			// The connector string names the static handler method, then the type and assembly
			// that hold it. The runtime calls that method to get the delegate it binds to the Java
			// method, so renaming the method or the type means changing this string as well.
			[Register("getViewTypeCount", "()I", "GetGetViewTypeCountHandler:VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProviderInvoker, VelvoTix.Android")] get;
		}

		[Register("getItemViewTypeById", "(I)I", "GetGetItemViewTypeById_IHandler:VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProviderInvoker, VelvoTix.Android")]
		int GetItemViewTypeById(int p0);

		[Register("getItemViewTypeId", "(I)I", "GetGetItemViewTypeId_IHandler:VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProviderInvoker, VelvoTix.Android")]
		int GetItemViewTypeId(int p0);

		/// <summary>
		/// The Java signature (Landroid/view/View;I)V takes an Android view and an int and returns
		/// nothing. The view may arrive as null.
		/// </summary>
		[Register("onBindView", "(Landroid/view/View;I)V", "GetOnBindView_Landroid_view_View_IHandler:VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProviderInvoker, VelvoTix.Android")]
		void OnBindView(View? p0, int p1);

		[Register("onViewCreated", "(Landroid/view/View;I)V", "GetOnViewCreated_Landroid_view_View_IHandler:VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProviderInvoker, VelvoTix.Android")]
		void OnViewCreated(View? p0, int p1);
	}

	/// <summary>
	/// DoNotGenerateAcw stops a Java-side wrapper class from being produced for this invoker. The
	/// invoker only wraps Java instances that already exist.
	/// </summary>
	[Register("com/dordelix/mvvm/interfaces/IResourceItemsSourceProvider", DoNotGenerateAcw=true)]
	internal class IResourceItemsSourceProviderInvoker : global::Java.Lang.Object, IResourceItemsSourceProvider {
		/// <summary>
		/// Method lookups for the members declared on the base Java interface. Behavior, Count,
		/// AddObserver, GetItemTitleFormatted and RemoveObserver are resolved through this table,
		/// because JNI finds them on the interface that declares them.
		/// </summary>
		static readonly JniPeerMembers _members_com_velvotix_interfaces_IItemsSourceProviderBase = new XAPeerMembers ("com/dordelix/mvvm/interfaces/IItemsSourceProviderBase", typeof (IResourceItemsSourceProviderInvoker));
		/// <summary>
		/// Method lookups for the members this Java interface declares itself. JniPeerMembers and
		/// both threshold members also report this table.
		/// </summary>
		static readonly JniPeerMembers _members_com_velvotix_interfaces_IResourceItemsSourceProvider = new XAPeerMembers ("com/dordelix/mvvm/interfaces/IResourceItemsSourceProvider", typeof (IResourceItemsSourceProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_velvotix_interfaces_IResourceItemsSourceProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_velvotix_interfaces_IResourceItemsSourceProvider; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_velvotix_interfaces_IResourceItemsSourceProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_velvotix_interfaces_IResourceItemsSourceProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing JNI handle. The transfer argument tells the base class how to treat
		/// ownership of that reference.
		/// </summary>
		public IResourceItemsSourceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}

		/// <summary>
		/// Holds the cached delegate. It stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getViewTypeCount;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns the same instance afterward, so the
		/// wrapper is created only once. The cast fixes the native shape: the JNI environment and
		/// the receiver come in, and an int goes out.
		/// </summary>
		static Delegate GetGetViewTypeCountHandler ()
		{
			if (cb_getViewTypeCount == null)
				cb_getViewTypeCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewTypeCount);
			return cb_getViewTypeCount;
		}

		/// <summary>
		/// Entry point when Java calls getViewTypeCount on an object implemented in managed code.
		/// </summary>
		static int n_GetViewTypeCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the handle belongs to the Java caller, so it is used only to
			// find the managed object and is not released here. The null-forgiving operator
			// assumes the receiver always resolves.
			global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ViewTypeCount;
		}
#pragma warning restore 0169

		public unsafe int ViewTypeCount {
			get {
				// The lookup key joins the method name and the JNI signature with a dot. The null
				// argument block means the method takes no arguments.
				return _members_com_velvotix_interfaces_IResourceItemsSourceProvider.InstanceMethods.InvokeAbstractInt32Method ("getViewTypeCount.()I", this, null);
			}
		}

		static Delegate cb_getItemViewTypeById_I;
#pragma warning disable 0169
		static Delegate GetGetItemViewTypeById_IHandler ()
		{
			if (cb_getItemViewTypeById_I == null)
				cb_getItemViewTypeById_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetItemViewTypeById_I);
			return cb_getItemViewTypeById_I;
		}

		static int n_GetItemViewTypeById_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetItemViewTypeById (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// For example, passing 3 puts it in the single int slot of getItemViewTypeById. Whatever
		/// int the Java method returns comes back unchanged.
		/// </summary>
		public unsafe int GetItemViewTypeById (int p0)
		{
			// The argument block is allocated on the stack and lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_velvotix_interfaces_IResourceItemsSourceProvider.InstanceMethods.InvokeAbstractInt32Method ("getItemViewTypeById.(I)I", this, __args);
		}

		static Delegate cb_getItemViewTypeId_I;
#pragma warning disable 0169
		static Delegate GetGetItemViewTypeId_IHandler ()
		{
			if (cb_getItemViewTypeId_I == null)
				cb_getItemViewTypeId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetItemViewTypeId_I);
			return cb_getItemViewTypeId_I;
		}

		static int n_GetItemViewTypeId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetItemViewTypeId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Works the same way as GetItemViewTypeById, but calls getItemViewTypeId.
		/// </summary>
		public unsafe int GetItemViewTypeId (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_velvotix_interfaces_IResourceItemsSourceProvider.InstanceMethods.InvokeAbstractInt32Method ("getItemViewTypeId.(I)I", this, __args);
		}

		static Delegate cb_onBindView_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetOnBindView_Landroid_view_View_IHandler ()
		{
			if (cb_onBindView_Landroid_view_View_I == null)
				cb_onBindView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBindView_Landroid_view_View_I);
			return cb_onBindView_Landroid_view_View_I;
		}

		static void n_OnBindView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed peer for the view. A zero native handle gives null,
			// which is passed on to the implementation.
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBindView (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the view and the int to Java's onBindView.
		/// </summary>
		public unsafe void OnBindView (global::Android.Views.View? p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null view is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members_com_velvotix_interfaces_IResourceItemsSourceProvider.InstanceMethods.InvokeAbstractVoidMethod ("onBindView.(Landroid/view/View;I)V", this, __args);
			} finally {
				// Keeps the view's managed peer reachable until the Java call returns. Without
				// this, its handle could be released by a collection partway through the call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onViewCreated_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetOnViewCreated_Landroid_view_View_IHandler ()
		{
			if (cb_onViewCreated_Landroid_view_View_I == null)
				cb_onViewCreated_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnViewCreated_Landroid_view_View_I);
			return cb_onViewCreated_Landroid_view_View_I;
		}

		static void n_OnViewCreated_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnViewCreated (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same argument handling as OnBindView, but targets onViewCreated.
		/// </summary>
		public unsafe void OnViewCreated (global::Android.Views.View? p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members_com_velvotix_interfaces_IResourceItemsSourceProvider.InstanceMethods.InvokeAbstractVoidMethod ("onViewCreated.(Landroid/view/View;I)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getBehavior;
#pragma warning disable 0169
		/// <summary>
		/// Behavior, Count, observers and item titles come from the base interface, yet their
		/// handlers live here. A Java object implementing this interface is wrapped by this invoker
		/// alone.
		/// </summary>
		static Delegate GetGetBehaviorHandler ()
		{
			if (cb_getBehavior == null)
				cb_getBehavior = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBehavior);
			return cb_getBehavior;
		}

		static IntPtr n_GetBehavior (IntPtr jnienv, IntPtr native__this)
		{
			// The result is typed as the base interface because Behavior is declared there. The
			// lookup itself still resolves the derived interface type.
			global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a new local reference to the managed result and returns it to Java as the
			// return value of getBehavior.
			return JNIEnv.ToLocalJniHandle (__this.Behavior);
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Object? Behavior {
			get {
				// TransferLocalRef hands the returned local reference to the managed object that
				// comes back, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractObjectMethod ("getBehavior.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}
#pragma warning restore 0169

		/// <summary>
		/// Count is read through the base interface table under the signature ()I.
		/// </summary>
		public unsafe int Count {
			get {
				return _members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractInt32Method ("getCount.()I", this, null);
			}
		}

		static Delegate cb_addObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_;
#pragma warning disable 0169
		static Delegate GetAddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_Handler ()
		{
			if (cb_addObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_ == null)
				cb_addObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_);
			return cb_addObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_;
		}

		/// <summary>
		/// Forwards observer registration from Java to a managed implementation. A null observer
		/// handle reaches AddObserver as null.
		/// </summary>
		static void n_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver? p0 = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the observer's handle to Java's addObserver. A null observer is sent as a zero
		/// handle.
		/// </summary>
		public unsafe void AddObserver (global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				_members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractVoidMethod ("addObserver.(Lcom/dordelix/mvvm/interfaces/IItemsSourceObserver;)V", this, __args);
			} finally {
				// Keeps the observer's managed peer alive until the Java call has used its handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getItemTitle_I;
#pragma warning disable 0169
		static Delegate GetGetItemTitle_IHandler ()
		{
			if (cb_getItemTitle_I == null)
				cb_getItemTitle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetItemTitle_I);
			return cb_getItemTitle_I;
		}

		/// <summary>
		/// Java's getItemTitle returns a CharSequence, which managed code exposes as
		/// GetItemTitleFormatted. The managed result is turned back into a local JNI handle for
		/// Java.
		/// </summary>
		static IntPtr n_GetItemTitle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.GetItemTitleFormatted (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java for the title of item p0. The returned CharSequence reference is transferred
		/// to the managed ICharSequence wrapper, so the caller gets a wrapped object and not a raw
		/// handle.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence? GetItemTitleFormatted (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractObjectMethod ("getItemTitle.(I)Ljava/lang/CharSequence;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_;
#pragma warning disable 0169
		static Delegate GetRemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_Handler ()
		{
			if (cb_removeObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_ == null)
				cb_removeObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_);
			return cb_removeObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_;
		}

		static void n_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase __this = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver? p0 = global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same argument handling as AddObserver. Which observer gets removed, and what
		/// happens to one never added, is decided by the Java implementation.
		/// </summary>
		public unsafe void RemoveObserver (global::VelvoTix.Android.Native.Interfaces.IItemsSourceObserver? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				_members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractVoidMethod ("removeObserver.(Lcom/dordelix/mvvm/interfaces/IItemsSourceObserver;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
