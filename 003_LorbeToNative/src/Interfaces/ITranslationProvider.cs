using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Looks up a translated string by its key.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/ITranslationProvider", "", "LorbeTo.Native.Interfaces.ITranslationProviderInvoker")]
    public interface ITranslationProvider : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// The input is a translation key.
        /// </summary>
        [Register("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler:LorbeTo.Native.Interfaces.ITranslationProviderInvoker, LorbeTo.Support")]
        string Get(string p0);
    }
}
