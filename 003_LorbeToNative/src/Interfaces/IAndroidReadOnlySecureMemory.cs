using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Read-only view of secure memory held on the Java side; every element is read one at a time
    /// across the JNI boundary.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IReadOnlySecureMemory", "", "LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemoryInvoker")]
    public interface IAndroidReadOnlySecureMemory : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Format values mirror Java constants, so they must stay equal to the Java interface's
        /// fields.
        /// </summary>
        [Register("ByteFormat")]
        public const int ByteFormat = 1;

        [Register("CharFormat")]
        public const int CharFormat = 2;

        /// <summary>
        /// Expected to report ByteFormat or CharFormat.
        /// </summary>
        int Format
        {
            [Register("getFormat", "()I", "GetGetFormatHandler:LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemoryInvoker, LorbeTo.Support")]
            get;
        }

        /// <summary>
        /// Java byte maps to sbyte, so values above 127 come back negative and need masking with
        /// 0xFF to recover 0 to 255.
        /// </summary>
        [Register("getAt", "(I)B", "GetGetAt_IHandler:LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemoryInvoker, LorbeTo.Support")]
        sbyte GetAt(int p0);

        /// <summary>
        /// Java method, not a property; each call crosses JNI, so cache it in loops.
        /// </summary>
        [Register("length", "()I", "GetLengthHandler:LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemoryInvoker, LorbeTo.Support")]
        int Length();
    }
}
