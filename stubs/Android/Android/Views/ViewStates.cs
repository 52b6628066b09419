// Stands in for the Android host: a view's visibility (android.view.View.VISIBLE, INVISIBLE, GONE).
namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }
}
