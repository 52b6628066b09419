using Android.Runtime;
using Java.Interop;
using Java.Nio;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Writable secure memory; the Java type ISecureMemory extends IReadOnlySecureMemory, which
    /// matches this inheritance.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/ISecureMemory", "", "LorbeTo.Native.Interfaces.IAndroidSecureMemoryInvoker")]
    public interface IAndroidSecureMemory : IAndroidReadOnlySecureMemory, IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Fills this memory from a java.nio Buffer, such as one from IAndroidMemoryManager.Alloc.
        /// </summary>
        [Register("copyFrom", "(Ljava/nio/Buffer;)V", "GetCopyFrom_Ljava_nio_Buffer_Handler:LorbeTo.Native.Interfaces.IAndroidSecureMemoryInvoker, LorbeTo.Support")]
        void CopyFrom(Buffer p0);

        /// <summary>
        /// Registered as the Java release method; nothing in this interface states whether the
        /// memory may be used after this call.
        /// </summary>
        [Register("release", "()V", "GetReleaseHandler:LorbeTo.Native.Interfaces.IAndroidSecureMemoryInvoker, LorbeTo.Support")]
        void Release();

        /// <summary>
        /// Takes sbyte because Java byte is signed; a byte value such as 200 must be passed as
        /// unchecked (sbyte)200, which is -56.
        /// </summary>
        [Register("setAt", "(IB)V", "GetSetAt_IBHandler:LorbeTo.Native.Interfaces.IAndroidSecureMemoryInvoker, LorbeTo.Support")]
        void SetAt(int p0, sbyte p1);
    }
}
