using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/IItemsSourceProviderBase; Java objects that implement it are wrapped by IItemsSourceProviderBaseInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/IItemsSourceProviderBase", "", "VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBaseInvoker")]
public interface IItemsSourceProviderBase : IJavaObject, IJavaPeerable
{
    global::Java.Lang.Object? Behavior
    {
        [Register("getBehavior", "()Ljava/lang/Object;", "GetGetBehaviorHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBaseInvoker, VelvoTix.Android")] get;
    }

    int Count
    {
        [Register("getCount", "()I", "GetGetCountHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBaseInvoker, VelvoTix.Android")] get;
    }

    [Register("addObserver", "(Lcom/dordelix/mvvm/interfaces/IItemsSourceObserver;)V", "GetAddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_Handler:VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBaseInvoker, VelvoTix.Android")]
    void AddObserver(IItemsSourceObserver observer);

    [Register("getItemTitle", "(I)Ljava/lang/CharSequence;", "GetGetItemTitle_IHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBaseInvoker, VelvoTix.Android")]
    global::Java.Lang.ICharSequence? GetItemTitleFormatted(int position);

    [Register("removeObserver", "(Lcom/dordelix/mvvm/interfaces/IItemsSourceObserver;)V", "GetRemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_Handler:VelvoTix.Android.Native.Interfaces.IItemsSourceProviderBaseInvoker, VelvoTix.Android")]
    void RemoveObserver(IItemsSourceObserver observer);
}
