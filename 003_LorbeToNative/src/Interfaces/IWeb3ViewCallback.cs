using System;
using Android.Runtime;

namespace LorbeTo.Native.Interfaces
{
	/// <summary>
	/// Java interface wrapper for com.selnerex.wallet.interfaces.IWeb3ViewCallback
	/// </summary>
	[Register("com/selnerex/wallet/interfaces/IWeb3ViewCallback", "", "LorbeTo.Native.Interfaces.IWeb3ViewCallbackInvoker")]
	public interface IWeb3ViewCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Abstract method for onIconChanged(string)
		/// </summary>
		[global::Android.Runtime.Register("onIconChanged", "(Ljava/lang/String;)V", "GetOnIconChanged_Ljava_lang_String_Handler:LorbeTo.Native.Interfaces.IWeb3ViewCallbackInvoker, LorbeTo.Support")]
		void OnIconChanged(string? p0);

		/// <summary>
		/// Abstract method for onLoading(boolean)
		/// </summary>
		[global::Android.Runtime.Register("onLoading", "(Z)V", "GetOnLoading_ZHandler:LorbeTo.Native.Interfaces.IWeb3ViewCallbackInvoker, LorbeTo.Support")]
		void OnLoading(bool p0);

		/// <summary>
		/// Abstract method for onPageStarted()
		/// </summary>
		[global::Android.Runtime.Register("onPageStarted", "()V", "GetOnPageStartedHandler:LorbeTo.Native.Interfaces.IWeb3ViewCallbackInvoker, LorbeTo.Support")]
		void OnPageStarted();

		/// <summary>
		/// Abstract method for onRequest(string)
		/// </summary>
		[global::Android.Runtime.Register("onRequest", "(Ljava/lang/String;)V", "GetOnRequest_Ljava_lang_String_Handler:LorbeTo.Native.Interfaces.IWeb3ViewCallbackInvoker, LorbeTo.Support")]
		void OnRequest(string? p0);

		/// <summary>
		/// Abstract method for shouldOverrideUrlLoading(string)
		/// </summary>
		[global::Android.Runtime.Register("shouldOverrideUrlLoading", "(Ljava/lang/String;)Z", "GetShouldOverrideUrlLoading_Ljava_lang_String_Handler:LorbeTo.Native.Interfaces.IWeb3ViewCallbackInvoker, LorbeTo.Support")]
		bool ShouldOverrideUrlLoading(string? p0);
	}
}
