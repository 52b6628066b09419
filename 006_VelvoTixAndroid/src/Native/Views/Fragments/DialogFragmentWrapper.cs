/*
 * Exposes a Java dialog fragment class to managed code as a subclass of FragmentWrapper. Each
 * public member forwards to the Java method with the matching name and signature through the
 * shared static _members table. The static n_* callbacks, reached through the cached delegates,
 * carry calls made on the Java side back into the managed virtual members, so managed overrides of
 * Cancelable, Dismiss and DismissAllowingStateLoss are what Java code ends up running. A new
 * instance either adopts an existing Java handle or creates a fresh Java object, passing it the
 * handle of the target view.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Views.Fragments
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordelix.mvvm.views.fragments']/class[@name='DialogFragmentWrapper']"
	[global::Android.Runtime.Register ("com/dordelix/mvvm/views/fragments/DialogFragmentWrapper", DoNotGenerateAcw = true)]
	public class DialogFragmentWrapper : global::VelvoTix.Android.Native.Views.Fragments.FragmentWrapper, global::VelvoTix.Android.Native.Interfaces.Views.IDialogFragmentView {

		/// <summary>
		/// Holds the JNI class and the method ids looked up by the string ids below; every member
		/// goes through it, so its class name must match the one in the Register attribute above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordelix/mvvm/views/fragments/DialogFragmentWrapper", typeof (DialogFragmentWrapper));

		/// <summary>
		/// Hides the base class_ref so lookups made for this type resolve to this Java class rather
		/// than to the class of FragmentWrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected DialogFragmentWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/dordelix/mvvm/interfaces/views/INativeFragmentView;)V", "")]
		public unsafe DialogFragmentWrapper (global::VelvoTix.Android.Native.Interfaces.Views.INativeFragmentView? target)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side is constructing this peer itself, and in
			// that case no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null target becomes a null Java reference; any other target is cast to
				// Java.Lang.Object so that its raw handle can be passed.
				__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				// Passing GetType() lets a managed subclass get its own Java peer class instead of
				// this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dordelix/mvvm/interfaces/views/INativeFragmentView;)V", GetType (), __args);
				// The handle is taken over before FinishCreateInstance runs the Java constructor,
				// so callbacks made during construction can already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dordelix/mvvm/interfaces/views/INativeFragmentView;)V", this, __args);
			} finally {
				// Only target's raw handle went into the JNI call, so it must stay reachable until
				// the call has returned.
				global::System.GC.KeepAlive (target);
			}
		}

		static Delegate? cb_isCancelable_IsCancelable_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that Java's isCancelable stub calls and caches it in the
		/// static field; the name of this method is referenced from the Register attribute on the
		/// getter.
		/// </summary>
		static Delegate GetIsCancelableHandler ()
		{
			if (cb_isCancelable_IsCancelable_Z == null)
				cb_isCancelable_IsCancelable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCancelable);
			return cb_isCancelable_IsCancelable_Z;
		}

		static bool n_IsCancelable (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for native__this without taking ownership of the reference,
			// then reads the virtual Cancelable so that an override is what Java sees.
			return global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Views.Fragments.DialogFragmentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Cancelable;
		}
#pragma warning restore 0169

		static Delegate? cb_setCancelable_SetCancelable_Z_V;
#pragma warning disable 0169
		static Delegate GetSetCancelable_ZHandler ()
		{
			if (cb_setCancelable_SetCancelable_Z_V == null)
				cb_setCancelable_SetCancelable_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCancelable_Z);
			return cb_setCancelable_SetCancelable_Z_V;
		}

		static void n_SetCancelable_Z (IntPtr jnienv, IntPtr native__this, bool cancelable)
		{
			// Same lookup as the getter; the JNI boolean arrives as a bool and goes straight to
			// the managed setter.
			global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Views.Fragments.DialogFragmentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Cancelable = cancelable;
		}
#pragma warning restore 0169

		public virtual unsafe bool Cancelable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.fragments']/class[@name='DialogFragmentWrapper']/method[@name='isCancelable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCancelable", "()Z", "GetIsCancelableHandler")]
			get {
				const string __id = "isCancelable.()Z";
				// Calls Java isCancelable on this object with no arguments and returns the JNI
				// boolean as a bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.fragments']/class[@name='DialogFragmentWrapper']/method[@name='setCancelable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setCancelable", "(Z)V", "GetSetCancelable_ZHandler")]
			set {
				const string __id = "setCancelable.(Z)V";
				// A single stack-allocated argument slot is enough for the one boolean parameter
				// of setCancelable.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_dismiss_Dismiss_V;
#pragma warning disable 0169
		static Delegate GetDismissHandler ()
		{
			if (cb_dismiss_Dismiss_V == null)
				cb_dismiss_Dismiss_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dismiss);
			return cb_dismiss_Dismiss_V;
		}

		static void n_Dismiss (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java call to dismiss into the managed virtual Dismiss.
			global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Views.Fragments.DialogFragmentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Dismiss ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.fragments']/class[@name='DialogFragmentWrapper']/method[@name='dismiss' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dismiss", "()V", "GetDismissHandler")]
		public virtual unsafe void Dismiss ()
		{
			const string __id = "dismiss.()V";
			// Invokes Java dismiss on this object with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_dismissAllowingStateLoss_DismissAllowingStateLoss_V;
#pragma warning disable 0169
		static Delegate GetDismissAllowingStateLossHandler ()
		{
			if (cb_dismissAllowingStateLoss_DismissAllowingStateLoss_V == null)
				cb_dismissAllowingStateLoss_DismissAllowingStateLoss_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DismissAllowingStateLoss);
			return cb_dismissAllowingStateLoss_DismissAllowingStateLoss_V;
		}

		static void n_DismissAllowingStateLoss (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::VelvoTix.Android.Native.Views.Fragments.DialogFragmentWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DismissAllowingStateLoss ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordelix.mvvm.views.fragments']/class[@name='DialogFragmentWrapper']/method[@name='dismissAllowingStateLoss' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dismissAllowingStateLoss", "()V", "GetDismissAllowingStateLossHandler")]
		public virtual unsafe void DismissAllowingStateLoss ()
		{
			// Same pattern as Dismiss, aimed at Java dismissAllowingStateLoss.
			const string __id = "dismissAllowingStateLoss.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
