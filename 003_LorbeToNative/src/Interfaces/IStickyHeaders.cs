using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Sticky-header decisions that depend on position alone, with no items source argument.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IStickyHeaders", "", "LorbeTo.Native.Interfaces.IStickyHeadersInvoker")]
    public interface IStickyHeaders : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// The int is a list position.
        /// </summary>
        [Register("isStickyHeader", "(I)Z", "GetIsStickyHeader_IHandler:LorbeTo.Native.Interfaces.IStickyHeadersInvoker, LorbeTo.Support")]
        bool IsStickyHeader(int p0);

        /// <summary>
        /// Attach and detach are called as pairs for a header view.
        /// </summary>
        [Register("onStickyHeaderAttached", "(Landroid/view/View;)V", "GetOnStickyHeaderAttached_Landroid_view_View_Handler:LorbeTo.Native.Interfaces.IStickyHeadersInvoker, LorbeTo.Support")]
        void OnStickyHeaderAttached(View p0);

        [Register("onStickyHeaderDetached", "(Landroid/view/View;)V", "GetOnStickyHeaderDetached_Landroid_view_View_Handler:LorbeTo.Native.Interfaces.IStickyHeadersInvoker, LorbeTo.Support")]
        void OnStickyHeaderDetached(View p0);
    }
}
