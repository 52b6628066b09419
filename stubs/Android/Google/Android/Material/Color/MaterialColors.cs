// Stands in for the Android host: com.google.android.material.color.MaterialColors of the Material
// Components library, which resolves a colour attribute of a view's theme. There is no theme here,
// so, like every Java call of this stand-in, it answers the default of its type.
using Android.Runtime;

namespace Google.Android.Material.Color
{
    [Register ("com/google/android/material/color/MaterialColors", DoNotGenerateAcw = true)]
    public static class MaterialColors
    {
        public static int GetColor (global::Android.Views.View view, int colorAttributeResId) => default;
    }
}
