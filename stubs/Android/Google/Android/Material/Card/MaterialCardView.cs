// Stands in for the Android host: com.google.android.material.card.MaterialCardView of the Material
// Components library, a view with a stroke colour.
using Android.Content;
using Android.Runtime;

namespace Google.Android.Material.Card
{
    [Register ("com/google/android/material/card/MaterialCardView", DoNotGenerateAcw = true)]
    public class MaterialCardView : global::Android.Views.View
    {
        public MaterialCardView (Context? context) : base (context)
        {
        }

        protected MaterialCardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public int StrokeColor { get; set; }
    }
}
