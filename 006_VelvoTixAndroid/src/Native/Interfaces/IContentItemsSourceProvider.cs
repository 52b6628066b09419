using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/IContentItemsSourceProvider; Java objects that implement it are wrapped by IContentItemsSourceProviderInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/IContentItemsSourceProvider", "", "VelvoTix.Android.Native.Interfaces.IContentItemsSourceProviderInvoker")]
public interface IContentItemsSourceProvider : IItemsSourceProviderBase
{
    [Register("getContent", "(I)Ljava/lang/Object;", "GetGetContent_IHandler:VelvoTix.Android.Native.Interfaces.IContentItemsSourceProviderInvoker, VelvoTix.Android")]
    global::Java.Lang.Object? GetContent(int position);

    [Register("getContentPosition", "(Ljava/lang/Object;)I", "GetGetContentPosition_Ljava_lang_Object_Handler:VelvoTix.Android.Native.Interfaces.IContentItemsSourceProviderInvoker, VelvoTix.Android")]
    int GetContentPosition(global::Java.Lang.Object? content);
}
