using Android.Runtime;
using Android.Views;
using Java.Interop;
using VelvoTix.Android.Native.Interfaces;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Sticky-header hooks for a RecyclerView, asked per position against a VelvoTix items source.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IRecycleViewBehavior", "", "LorbeTo.Native.Interfaces.IRecycleViewBehaviorInvoker")]
    public interface IRecycleViewBehavior : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// The int is a position in the given items source provider.
        /// </summary>
        [Register("isStickyHeader", "(Lcom/dordelix/mvvm/interfaces/IItemsSourceProviderBase;I)Z", "GetIsStickyHeader_Lcom_velvotix_interfaces_IItemsSourceProviderBase_IHandler:LorbeTo.Native.Interfaces.IRecycleViewBehaviorInvoker, LorbeTo.Support")]
        bool IsStickyHeader(IItemsSourceProviderBase p0, int p1);

        /// <summary>
        /// Attach and detach are called as pairs for a header view.
        /// </summary>
        [Register("onStickyHeaderAttached", "(Landroid/view/View;)V", "GetOnStickyHeaderAttached_Landroid_view_View_Handler:LorbeTo.Native.Interfaces.IRecycleViewBehaviorInvoker, LorbeTo.Support")]
        void OnStickyHeaderAttached(View p0);

        [Register("onStickyHeaderDetached", "(Landroid/view/View;)V", "GetOnStickyHeaderDetached_Landroid_view_View_Handler:LorbeTo.Native.Interfaces.IRecycleViewBehaviorInvoker, LorbeTo.Support")]
        void OnStickyHeaderDetached(View p0);
    }
}
