using Android.Runtime;
using Java.Interop;
using Java.Nio;

namespace LorbeTo.Native.Interfaces
{
    [Register("com/selnerex/wallet/interfaces/IMemoryManager", "", "LorbeTo.Native.Interfaces.IAndroidMemoryManagerInvoker")]
    public interface IAndroidMemoryManager : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Returns a java.nio Buffer sized by the int argument; a buffer obtained here is expected
        /// to go back through Free.
        /// </summary>
        [Register("alloc", "(I)Ljava/nio/Buffer;", "GetAlloc_IHandler:LorbeTo.Native.Interfaces.IAndroidMemoryManagerInvoker, LorbeTo.Support")]
        Buffer Alloc(int p0);

        /// <summary>
        /// Registered against the Java ISecureMemory interface, so the returned peer also exposes
        /// the read-only members of IAndroidReadOnlySecureMemory.
        /// </summary>
        [Register("allocSecureMemory", "(II)Lcom/selnerex/wallet/interfaces/ISecureMemory;", "GetAllocSecureMemory_IIHandler:LorbeTo.Native.Interfaces.IAndroidMemoryManagerInvoker, LorbeTo.Support")]
        IAndroidSecureMemory AllocSecureMemory(int p0, int p1);

        /// <summary>
        /// Takes the same java.nio Buffer type that Alloc returns.
        /// </summary>
        [Register("free", "(Ljava/nio/Buffer;)V", "GetFree_Ljava_nio_Buffer_Handler:LorbeTo.Native.Interfaces.IAndroidMemoryManagerInvoker, LorbeTo.Support")]
        void Free(Buffer p0);
    }
}
