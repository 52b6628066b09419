using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Callback that reports a single int result.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IResultCallback", "", "LorbeTo.Native.Interfaces.IResultCallbackInvoker")]
    public interface IResultCallback : IJavaObject, IJavaPeerable
    {
        [Register("onResult", "(I)V", "GetOnResult_IHandler:LorbeTo.Native.Interfaces.IResultCallbackInvoker, LorbeTo.Support")]
        void OnResult(int p0);
    }
}
