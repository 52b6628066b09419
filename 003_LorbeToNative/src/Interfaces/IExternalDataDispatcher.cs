using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Receives Android Intents that carry data from outside the app.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IExternalDataDispatcher", "", "LorbeTo.Native.Interfaces.IExternalDataDispatcherInvoker")]
    public interface IExternalDataDispatcher : IJavaObject, IJavaPeerable
    {
        [Register("handle", "(Landroid/content/Intent;)V", "GetHandle_Landroid_content_Intent_Handler:LorbeTo.Native.Interfaces.IExternalDataDispatcherInvoker, LorbeTo.Support")]
        void Handle(Intent p0);
    }
}
