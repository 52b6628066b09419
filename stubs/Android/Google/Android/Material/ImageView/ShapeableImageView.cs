// Stands in for the Android host: com.google.android.material.imageview.ShapeableImageView of the
// Material Components library.
using Android.Content;
using Android.Runtime;

namespace Google.Android.Material.ImageView
{
    [Register ("com/google/android/material/imageview/ShapeableImageView", DoNotGenerateAcw = true)]
    public class ShapeableImageView : global::Android.Views.View
    {
        public ShapeableImageView (Context? context) : base (context)
        {
        }

        protected ShapeableImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
