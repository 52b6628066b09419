using System;
using Android.Runtime;

namespace LorbeTo.Native.Interfaces
{
	/// <summary>
	/// Java interface wrapper for com.selnerex.wallet.interfaces.IWalletConnectSessionCallbackProvider
	/// </summary>
	[Register("com/selnerex/wallet/interfaces/IWalletConnectSessionCallbackProvider", "", "LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackProviderInvoker")]
	public interface IWalletConnectSessionCallbackProvider : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Abstract method for createPendingCallback()
		/// </summary>
		[global::Android.Runtime.Register("createPendingCallback", "()Lcom/selnerex/wallet/interfaces/IWalletConnectSessionCallback;", "GetCreatePendingCallbackHandler:LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackProviderInvoker, LorbeTo.Support")]
		LorbeTo.Native.Interfaces.IWalletConnectSessionCallback? CreatePendingCallback();
	}
}
