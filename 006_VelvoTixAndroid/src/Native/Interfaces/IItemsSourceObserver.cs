using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/IItemsSourceObserver; Java objects that implement it are wrapped by IItemsSourceObserverInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/IItemsSourceObserver", "", "VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker")]
public interface IItemsSourceObserver : IJavaObject, IJavaPeerable
{
    bool IsDiffUtilSupported
    {
        [Register("isDiffUtilSupported", "()Z", "GetIsDiffUtilSupportedHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")] get;
    }

    [Register("batchUpdate", "(Ljava/nio/ByteBuffer;III)V", "GetBatchUpdate_Ljava_nio_ByteBuffer_IIIHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void BatchUpdate(global::Java.Nio.ByteBuffer? buffer, int value1, int value2, int value3);

    [Register("beginUpdate", "()V", "GetBeginUpdateHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void BeginUpdate();

    [Register("endUpdate", "()V", "GetEndUpdateHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void EndUpdate();

    [Register("onItemChanged", "(I)V", "GetOnItemChanged_IHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void OnItemChanged(int position);

    [Register("onItemInserted", "(I)V", "GetOnItemInserted_IHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void OnItemInserted(int position);

    [Register("onItemMoved", "(II)V", "GetOnItemMoved_IIHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void OnItemMoved(int fromPosition, int toPosition);

    [Register("onItemRangeChanged", "(II)V", "GetOnItemRangeChanged_IIHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void OnItemRangeChanged(int positionStart, int itemCount);

    [Register("onItemRangeInserted", "(II)V", "GetOnItemRangeInserted_IIHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void OnItemRangeInserted(int positionStart, int itemCount);

    [Register("onItemRangeRemoved", "(II)V", "GetOnItemRangeRemoved_IIHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void OnItemRangeRemoved(int positionStart, int itemCount);

    [Register("onItemRemoved", "(I)V", "GetOnItemRemoved_IHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void OnItemRemoved(int position);

    [Register("onReset", "()V", "GetOnResetHandler:VelvoTix.Android.Native.Interfaces.IItemsSourceObserverInvoker, VelvoTix.Android")]
    void OnReset();
}
