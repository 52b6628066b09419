#pragma warning disable CA1416, CA1418, CS0618, CS1591
using System;
using Android.Runtime;

namespace VelvoTix.Android.Native.Views.Support {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='RecyclerViewDordelixExtensions']"
	[global::Android.Runtime.Register ("com/dordelix/mvvm/views/support/RecyclerViewDordelixExtensions", DoNotGenerateAcw=true)]
	public sealed class RecyclerViewDordelixExtensions : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members looked up for the Java class. ThresholdClass
		/// reads the same handle, so both rest on one lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Advanced browsable state hides these plumbing overrides from ordinary IntelliSense
		/// lists; it does not change what they do at run time.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the same peer-members instance that the static
			// methods below use. Instance plumbing and static calls therefore share one class
			// lookup and one method-ID cache.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives the base Java.Lang.Object machinery the Java class handle, resolved through
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that _members was built with, which here is this class
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is internal, and the class exposes only static methods. A managed
		/// instance therefore appears only when the runtime wraps an existing Java reference, and
		/// transfer says whether the wrapper takes over that reference or makes its own copy.
		/// </summary>
		internal RecyclerViewDordelixExtensions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='RecyclerViewDordelixExtensions']/method[@name='batchUpdate' and count(parameter)=5 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("batchUpdate", "(Ljava/lang/Object;Ljava/nio/ByteBuffer;III)V", "")]
		public unsafe static void BatchUpdate (global::Java.Lang.Object? adapter, global::Java.Nio.ByteBuffer? buffer, int position, int itemCount, int payloadsCount)
		{
			// The id joins the Java method name and its JNI signature: (Object, ByteBuffer, int,
			// int, int) returning void. _members uses this full string as the cache key, so the
			// text must match the Java declaration exactly or the method lookup fails at run time.
			const string __id = "batchUpdate.(Ljava/lang/Object;Ljava/nio/ByteBuffer;III)V";
			// The try/finally keeps the KeepAlive calls running even when the Java call throws.
			// The managed wrappers therefore stay reachable until the native call has returned.
			try {
				// The argument block lives on the stack only for this call, so nothing is
				// allocated on the heap and the pointer must not outlive the method. Its five
				// slots follow the signature's parameter order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				// A null adapter becomes IntPtr.Zero, which JNI reads as a Java null. Otherwise
				// the cast reads the handle of the Java object behind the managed peer, and the
				// Java object itself is passed, not a copy.
				__args [0] = new global::Java.Interop.JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				// The ByteBuffer goes across as a reference to the same Java buffer object, so any
				// changes the Java side makes to its contents or position are visible to the
				// caller afterwards.
				__args [1] = new global::Java.Interop.JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				// position, itemCount and payloadsCount are copied as plain 32-bit JNI ints.
				// Nothing here checks their range, so negative values reach Java unchanged.
				__args [2] = new global::Java.Interop.JniArgumentValue (position);
				__args [3] = new global::Java.Interop.JniArgumentValue (itemCount);
				__args [4] = new global::Java.Interop.JniArgumentValue (payloadsCount);
				// _members resolves the static method ID from __id on first use, caches it, and
				// then makes the call. A Java exception raised by the callee comes back as a
				// managed exception after the finally block has run.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Once .Handle has been read, nothing in managed code refers to adapter again.
				// Without KeepAlive the garbage collector could collect the peer and release its
				// Java reference while Java is still using the handle.
				global::System.GC.KeepAlive (adapter);
				// buffer gets the same protection as adapter, because its handle was also read
				// into the argument block.
				global::System.GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='RecyclerViewDordelixExtensions']/method[@name='getItemsSourceProvider' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getItemsSourceProvider", "(Landroid/view/View;)Lcom/dordelix/mvvm/interfaces/IItemsSourceProviderBase;", "")]
		public unsafe static global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase? GetItemsSourceProvider (global::Android.Views.View? recyclerView)
		{
			// The signature declares a return type of the Java interface type, so the result can
			// be wrapped as the matching managed interface.
			const string __id = "getItemsSourceProvider.(Landroid/view/View;)Lcom/dordelix/mvvm/interfaces/IItemsSourceProviderBase;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The whole View goes across by reference. The C# parameter type is View, so the
				// compiler does not restrict which kind of view is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
				// InvokeObjectMethod returns a JNI local reference. It is valid only on this
				// thread and only until it is wrapped or released.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands ownership of the local reference to GetObject, so the
				// caller does not free it. A zero handle, meaning the Java method returned null,
				// comes back as null. Otherwise the object is wrapped as IItemsSourceProviderBase.
				return global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps recyclerView reachable until Java has finished with the handle that
				// was read from it.
				global::System.GC.KeepAlive (recyclerView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='RecyclerViewDordelixExtensions']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("isSupported", "(Landroid/view/View;)Z", "")]
		public unsafe static bool IsSupported (global::Android.Views.View? recyclerView)
		{
			// The signature ends in Z, the JNI boolean type. The call therefore goes through
			// InvokeBooleanMethod, and the result needs no wrapping.
			const string __id = "isSupported.(Landroid/view/View;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
				// The jboolean result comes back as a managed bool, with a nonzero value meaning
				// true. There is no Java reference to release afterwards.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (recyclerView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='RecyclerViewDordelixExtensions']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("onDestroy", "(Landroid/view/View;)V", "")]
		public unsafe static void OnDestroy (global::Android.Views.View view)
		{
			// The signature takes one View and returns nothing, so the method has an effect only
			// on the Java side.
			const string __id = "onDestroy.(Landroid/view/View;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// view is not marked nullable, but a null still passes the check and goes across
				// as IntPtr.Zero.
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// This invocation uses the same cache keyed by __id as the other void calls in
				// this class.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='RecyclerViewDordelixExtensions']/method[@name='setItemsSourceProvider' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.dordelix.mvvm.interfaces.IResourceItemsSourceProvider']]"
		[global::Android.Runtime.Register ("setItemsSourceProvider", "(Landroid/view/View;Lcom/dordelix/mvvm/interfaces/IResourceItemsSourceProvider;)V", "")]
		public unsafe static void SetItemsSourceProvider (global::Android.Views.View? recyclerView, global::VelvoTix.Android.Native.Interfaces.IResourceItemsSourceProvider? provider)
		{
			// The second parameter type in the signature is an interface. Whatever is passed must
			// stand for a Java object that implements it, because the cast below takes only the
			// handle.
			const string __id = "setItemsSourceProvider.(Landroid/view/View;Lcom/dordelix/mvvm/interfaces/IResourceItemsSourceProvider;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
				// A provider written in C# reaches Java only as its Java handle. The null check
				// turns a missing provider into a Java null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (recyclerView);
				// provider must stay alive as well: the Java side receives only a handle, and that
				// handle is released once the managed wrapper is collected.
				global::System.GC.KeepAlive (provider);
			}
		}

		/// <summary>
		/// The Java class name is in JNI slash form. Static field initializers run before the first
		/// use of the class, so every member above can read _members without a null check.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordelix/mvvm/views/support/RecyclerViewDordelixExtensions", typeof (RecyclerViewDordelixExtensions));
	}
}

namespace VelvoTix.Android.Native.Views.Support {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='SwipeRefreshLayoutDordelixExtensions']"
	[global::Android.Runtime.Register ("com/dordelix/mvvm/views/support/SwipeRefreshLayoutDordelixExtensions", DoNotGenerateAcw=true)]
	public sealed class SwipeRefreshLayoutDordelixExtensions : global::Java.Lang.Object {
		/// <summary>
		/// This is the JNI class handle of the SwipeRefreshLayout helper, taken from this class's
		/// own _members. It is separate from the RecyclerView helper's handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object gets the same peer-members instance that this class's static
		/// methods use.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This points the base Java.Lang.Object machinery at the Java class handle behind this
		/// wrapper.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The ManagedPeerType recorded in _members is this class's own type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is used only when the runtime wraps an existing Java reference.
		/// transfer decides whether the wrapper takes over that reference or copies it.
		/// </summary>
		internal SwipeRefreshLayoutDordelixExtensions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='SwipeRefreshLayoutDordelixExtensions']/method[@name='isRefreshing' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("isRefreshing", "(Landroid/view/View;)Z", "")]
		public unsafe static bool IsRefreshing (global::Android.Views.View? view)
		{
			// The signature returns Z, so the result comes back as a plain bool and no Java object
			// needs wrapping.
			const string __id = "isRefreshing.(Landroid/view/View;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The Java boolean is read directly, without any conversion through an object.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='SwipeRefreshLayoutDordelixExtensions']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("isSupported", "(Landroid/view/View;)Z", "")]
		public unsafe static bool IsSupported (global::Android.Views.View? view)
		{
			// This id has the same text as the RecyclerView helper's isSupported. It is looked up
			// through this class's own _members, so it resolves to this Java class's method.
			const string __id = "isSupported.(Landroid/view/View;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// A null view goes across as a Java null. What that returns depends on the Java
				// method.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='SwipeRefreshLayoutDordelixExtensions']/method[@name='setRefreshing' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setRefreshing", "(Landroid/view/View;Z)V", "")]
		public unsafe static void SetRefreshing (global::Android.Views.View? view, bool value)
		{
			// The signature is (View, boolean) returning void. The bool slot below has to stay
			// second to match it.
			const string __id = "setRefreshing.(Landroid/view/View;Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// JniArgumentValue stores the bool as a JNI boolean: 1 for true, 0 for false.
				__args [1] = new global::Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// This field has its own class name and its own method-ID cache. Calls on this class never
		/// share lookups with the other two classes.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordelix/mvvm/views/support/SwipeRefreshLayoutDordelixExtensions", typeof (SwipeRefreshLayoutDordelixExtensions));
	}
}

namespace VelvoTix.Android.Native.Views.Support {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']"
	[global::Android.Runtime.Register ("com/dordelix/mvvm/views/support/TabLayoutDordelixExtensions", DoNotGenerateAcw=true)]
	public sealed class TabLayoutDordelixExtensions : global::Java.Lang.Object {
		/// <summary>
		/// This is the JNI class handle of the TabLayout helper, resolved through this class's
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object gets this class's peer-members instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object machinery receives the TabLayout helper's Java class handle.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This returns the managed type stored in _members, which is TabLayoutDordelixExtensions.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference, and transfer sets
		/// whether the wrapper takes over that reference. The API itself is entirely static.
		/// </summary>
		internal TabLayoutDordelixExtensions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='addTab' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("addTab", "(Landroid/view/View;Ljava/lang/Object;Z)V", "")]
		public unsafe static void AddTab (global::Android.Views.View? tabLayout, global::Java.Lang.Object? tabs, bool isSelected)
		{
			// The overloads of addTab differ only in their JNI signature. This one, (View, Object,
			// boolean), has no position and gets a different method ID from the four-argument
			// form.
			const string __id = "addTab.(Landroid/view/View;Ljava/lang/Object;Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((tabs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabs).Handle);
				// isSelected is passed as a JNI boolean in the third slot, matching the trailing Z
				// in the signature.
				__args [2] = new global::Java.Interop.JniArgumentValue (isSelected);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
				global::System.GC.KeepAlive (tabs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='addTab' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("addTab", "(Landroid/view/View;Ljava/lang/Object;IZ)V", "")]
		public unsafe static void AddTab (global::Android.Views.View? tabLayout, global::Java.Lang.Object? tabs, int position, bool isSelected)
		{
			// The IZ in this signature is what separates it from the three-argument overload. Each
			// __id resolves to its own Java method.
			const string __id = "addTab.(Landroid/view/View;Ljava/lang/Object;IZ)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((tabs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabs).Handle);
				// position goes across as a raw int, with no range check on the managed side. For
				// example, passing 2 with isSelected false sends the values 2 and 0.
				__args [2] = new global::Java.Interop.JniArgumentValue (position);
				__args [3] = new global::Java.Interop.JniArgumentValue (isSelected);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
				global::System.GC.KeepAlive (tabs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='clearTabs' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("clearTabs", "(Landroid/view/View;)V", "")]
		public unsafe static void ClearTabs (global::Android.Views.View? tabLayout)
		{
			// A single View is the only argument, so a one-slot block is enough.
			const string __id = "clearTabs.(Landroid/view/View;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='getSelectedTabPosition' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getSelectedTabPosition", "(Landroid/view/View;)I", "")]
		public unsafe static int GetSelectedTabPosition (global::Android.Views.View? tabLayout)
		{
			// The signature returns I, so InvokeInt32Method gives back the Java int unchanged.
			const string __id = "getSelectedTabPosition.(Landroid/view/View;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				// Whatever int the Java side returns, including any negative value, reaches the
				// caller as-is.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='getTabAt' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTabAt", "(Landroid/view/View;I)Ljava/lang/Object;", "")]
		public unsafe static global::Java.Lang.Object? GetTabAt (global::Android.Views.View? tabLayout, int index)
		{
			// The return type in the signature is a plain java.lang.Object, so callers get a
			// general Java.Lang.Object and must cast it themselves.
			const string __id = "getTabAt.(Landroid/view/View;I)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				// index is passed as a 32-bit int. Indexes outside the range of tabs are handled,
				// or rejected, by the Java side only.
				__args [1] = new global::Java.Interop.JniArgumentValue (index);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets GetObject take ownership of the returned local reference.
				// If Java returns null, the result is a managed null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='getTabCount' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getTabCount", "(Landroid/view/View;)I", "")]
		public unsafe static int GetTabCount (global::Android.Views.View? tabLayout)
		{
			// This call returns a Java int. The managed side keeps no copy of it, so each call
			// asks Java again.
			const string __id = "getTabCount.(Landroid/view/View;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='getTabGravity' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getTabGravity", "(Landroid/view/View;)I", "")]
		public unsafe static int GetTabGravity (global::Android.Views.View? tabLayout)
		{
			// The result is the int the Java method returns. Its meaning is set on the Java side
			// and is not translated here.
			const string __id = "getTabGravity.(Landroid/view/View;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='getTabIndicatorGravity' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getTabIndicatorGravity", "(Landroid/view/View;)I", "")]
		public unsafe static int GetTabIndicatorGravity (global::Android.Views.View? tabLayout)
		{
			// This follows the same single-argument int path as the other getters, under its own
			// method id.
			const string __id = "getTabIndicatorGravity.(Landroid/view/View;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='getTabMode' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getTabMode", "(Landroid/view/View;)I", "")]
		public unsafe static int GetTabMode (global::Android.Views.View? tabLayout)
		{
			// The Java method's int result is returned without any mapping to a managed enum.
			const string __id = "getTabMode.(Landroid/view/View;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("isSupported", "(Ljava/lang/Object;)Z", "")]
		public unsafe static bool IsSupported (global::Java.Lang.Object? tabLayout)
		{
			// Unlike the other methods in this class, the parameter here is Java.Lang.Object
			// rather than View. Any Java-backed object can be passed, and a View still fits
			// because View derives from Java.Lang.Object.
			const string __id = "isSupported.(Ljava/lang/Object;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The null check and the handle read are the same as in every other method here;
				// only the declared parameter type is wider.
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='newTab' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("newTab", "(Landroid/view/View;)Ljava/lang/Object;", "")]
		public unsafe static global::Java.Lang.Object? NewTab (global::Android.Views.View? tabLayout)
		{
			// The signature returns java.lang.Object. The managed result is therefore untyped, and
			// a caller that needs a specific Java type must cast it.
			const string __id = "newTab.(Landroid/view/View;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A new managed wrapper takes ownership of the returned local reference. A null
				// result becomes a managed null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='removeTab' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("removeTab", "(Landroid/view/View;I)V", "")]
		public unsafe static void RemoveTab (global::Android.Views.View? tabLayout, int position)
		{
			// The int overload is chosen when the caller passes a position. Passing a
			// Java.Lang.Object selects the overload below instead.
			const string __id = "removeTab.(Landroid/view/View;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (position);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='removeTab' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("removeTab", "(Landroid/view/View;Ljava/lang/Object;)V", "")]
		public unsafe static void RemoveTab (global::Android.Views.View? tabLayout, global::Java.Lang.Object? tabs)
		{
			// Same Java name as the int overload, but the signature takes an Object, so it
			// resolves to a different Java method.
			const string __id = "removeTab.(Landroid/view/View;Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((tabs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabs).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
				global::System.GC.KeepAlive (tabs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='selectTab' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("selectTab", "(Landroid/view/View;Ljava/lang/Object;)V", "")]
		public unsafe static void SelectTab (global::Android.Views.View? tabLayout, global::Java.Lang.Object? tabs)
		{
			// The two-argument selectTab uses the signature (View, Object) returning void. The
			// three-argument form below adds a boolean.
			const string __id = "selectTab.(Landroid/view/View;Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((tabs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabs).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
				global::System.GC.KeepAlive (tabs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='selectTab' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("selectTab", "(Landroid/view/View;Ljava/lang/Object;Z)V", "")]
		public unsafe static void SelectTab (global::Android.Views.View? tabLayout, global::Java.Lang.Object? tabs, bool updateIndicator)
		{
			// The trailing Z makes this a separate Java method from the two-argument selectTab.
			// updateIndicator fills the third slot.
			const string __id = "selectTab.(Landroid/view/View;Ljava/lang/Object;Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((tabs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabs).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (updateIndicator);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
				global::System.GC.KeepAlive (tabs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='setInlineLabel' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setInlineLabel", "(Landroid/view/View;Z)V", "")]
		public unsafe static void SetInlineLabel (global::Android.Views.View? tabLayout, bool inlineLabel)
		{
			// The signature (View, boolean) returning void is shared in shape by the other boolean
			// setters in this class, but each has its own id.
			const string __id = "setInlineLabel.(Landroid/view/View;Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (inlineLabel);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='setSelectedTabIndicatorColor' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setSelectedTabIndicatorColor", "(Landroid/view/View;I)V", "")]
		public unsafe static void SetSelectedTabIndicatorColor (global::Android.Views.View? tabLayout, int color)
		{
			// color is passed as a raw 32-bit int. A value such as 0xFFFF0000 must be written in
			// C# as unchecked((int)0xFFFF0000), which is -65536, and it reaches Java as the same
			// 32 bits.
			const string __id = "setSelectedTabIndicatorColor.(Landroid/view/View;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (color);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='setSelectedTabIndicatorGravity' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setSelectedTabIndicatorGravity", "(Landroid/view/View;I)V", "")]
		public unsafe static void SetSelectedTabIndicatorGravity (global::Android.Views.View? tabLayout, int gravity)
		{
			// gravity goes across as an unchecked int. Any meaning it carries is set on the Java
			// side.
			const string __id = "setSelectedTabIndicatorGravity.(Landroid/view/View;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (gravity);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='setSelectedTabPosition' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setSelectedTabPosition", "(Landroid/view/View;I)V", "")]
		public unsafe static void SetSelectedTabPosition (global::Android.Views.View? tabLayout, int position)
		{
			// position is sent exactly as given. Nothing here compares it with GetTabCount.
			const string __id = "setSelectedTabPosition.(Landroid/view/View;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (position);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='setTabGravity' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setTabGravity", "(Landroid/view/View;I)V", "")]
		public unsafe static void SetTabGravity (global::Android.Views.View? tabLayout, int gravity)
		{
			// The same int-setter path as the others, under its own method id.
			const string __id = "setTabGravity.(Landroid/view/View;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (gravity);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='setTabIndicatorFullWidth' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setTabIndicatorFullWidth", "(Landroid/view/View;Z)V", "")]
		public unsafe static void SetTabIndicatorFullWidth (global::Android.Views.View? tabLayout, bool tabIndicatorFullWidth)
		{
			// tabIndicatorFullWidth is stored in the argument block as a JNI boolean, 1 or 0.
			const string __id = "setTabIndicatorFullWidth.(Landroid/view/View;Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (tabIndicatorFullWidth);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='setTabMode' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setTabMode", "(Landroid/view/View;I)V", "")]
		public unsafe static void SetTabMode (global::Android.Views.View? tabLayout, int mode)
		{
			// mode is passed through unchanged as a 32-bit int.
			const string __id = "setTabMode.(Landroid/view/View;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (mode);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='setTabTextColors' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("setTabTextColors", "(Landroid/view/View;II)V", "")]
		public unsafe static void SetTabTextColors (global::Android.Views.View? tabLayout, int normalColor, int selectedColor)
		{
			// The two ints fill slots one and two in the same order as the II in the signature.
			// Swapping the arguments swaps the values the Java method receives.
			const string __id = "setTabTextColors.(Landroid/view/View;II)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (normalColor);
				__args [2] = new global::Java.Interop.JniArgumentValue (selectedColor);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.support']/class[@name='TabLayoutDordelixExtensions']/method[@name='setupWithViewPager' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View']]"
		[global::Android.Runtime.Register ("setupWithViewPager", "(Landroid/view/View;Landroid/view/View;)V", "")]
		public unsafe static void SetupWithViewPager (global::Android.Views.View? tabLayout, global::Android.Views.View? viewPager)
		{
			// Both parameters are typed as View, so the compiler cannot catch the two arguments
			// being swapped. The order must follow the signature: the tab layout first, then the
			// view pager.
			const string __id = "setupWithViewPager.(Landroid/view/View;Landroid/view/View;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((tabLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabLayout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((viewPager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPager).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (tabLayout);
				// Both views had their handles read, so both stay reachable until the Java call
				// returns.
				global::System.GC.KeepAlive (viewPager);
			}
		}

		/// <summary>
		/// This field holds this class's own Java class name and method cache. The type initializer
		/// builds it before any static method here runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordelix/mvvm/views/support/TabLayoutDordelixExtensions", typeof (TabLayoutDordelixExtensions));
	}
}
#pragma warning restore CA1416, CA1418, CS0618, CS1591
