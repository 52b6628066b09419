using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Base for cancellable Java operations; INativeHttpRequest extends it.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/ICancelable", "", "LorbeTo.Native.Interfaces.ICancelableInvoker")]
    public interface ICancelable : IJavaObject, IJavaPeerable
    {
        [Register("cancel", "()V", "GetCancelHandler:LorbeTo.Native.Interfaces.ICancelableInvoker, LorbeTo.Support")]
        void Cancel();
    }
}
