using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Callback for plain biometric authentication with no payload; the encryption variant is
    /// IBiometricEncryptionCallback.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IBiometricAuthCallback", "", "LorbeTo.Native.Interfaces.IBiometricAuthCallbackInvoker")]
    public interface IBiometricAuthCallback : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Carries no error code, so callers cannot tell cancellation apart from failure.
        /// </summary>
        [Register("onAuthenticationError", "()V", "GetOnAuthenticationErrorHandler:LorbeTo.Native.Interfaces.IBiometricAuthCallbackInvoker, LorbeTo.Support")]
        void OnAuthenticationError();

        [Register("onAuthenticationSucceeded", "()V", "GetOnAuthenticationSucceededHandler:LorbeTo.Native.Interfaces.IBiometricAuthCallbackInvoker, LorbeTo.Support")]
        void OnAuthenticationSucceeded();
    }
}
