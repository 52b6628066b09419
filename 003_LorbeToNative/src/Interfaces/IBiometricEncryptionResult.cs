using Android.Runtime;
using Java.Interop;
using Java.Nio;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Wraps a biometric-unlocked operation that turns an input buffer into an output buffer.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IBiometricEncryptionResult", "", "LorbeTo.Native.Interfaces.IBiometricEncryptionResultInvoker")]
    public interface IBiometricEncryptionResult : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Takes a java.nio Buffer and returns a new Buffer.
        /// </summary>
        [Register("getResult", "(Ljava/nio/Buffer;)Ljava/nio/Buffer;", "GetGetResult_Ljava_nio_Buffer_Handler:LorbeTo.Native.Interfaces.IBiometricEncryptionResultInvoker, LorbeTo.Support")]
        Buffer GetResult(Buffer p0);
    }
}
