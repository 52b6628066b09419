// Stands in for the Android host: android.widget.TextView, a view that holds a text.
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
    [Register ("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : Android.Views.View
    {
        public TextView (Context? context) : base (context)
        {
        }

        protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public string? Text { get; set; }
    }
}
