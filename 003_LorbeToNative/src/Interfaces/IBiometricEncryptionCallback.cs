using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Biometric callback whose success path hands over an object that can process a buffer.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IBiometricEncryptionCallback", "", "LorbeTo.Native.Interfaces.IBiometricEncryptionCallbackInvoker")]
    public interface IBiometricEncryptionCallback : IJavaObject, IJavaPeerable
    {
        [Register("onAuthenticationError", "()V", "GetOnAuthenticationErrorHandler:LorbeTo.Native.Interfaces.IBiometricEncryptionCallbackInvoker, LorbeTo.Support")]
        void OnAuthenticationError();

        /// <summary>
        /// The result is only delivered here, so it has to be used or kept inside this callback.
        /// </summary>
        [Register("onAuthenticationSucceeded", "(Lcom/selnerex/wallet/interfaces/IBiometricEncryptionResult;)V", "GetOnAuthenticationSucceeded_Lcom_lorbeto_interfaces_IBiometricEncryptionResult_Handler:LorbeTo.Native.Interfaces.IBiometricEncryptionCallbackInvoker, LorbeTo.Support")]
        void OnAuthenticationSucceeded(IBiometricEncryptionResult p0);
    }
}
