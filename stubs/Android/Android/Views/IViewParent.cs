// Stands in for the Android host: android.view.ViewParent, what holds a view (a ViewGroup).
namespace Android.Views
{
    public interface IViewParent : Java.Lang.IObject
    {
    }
}
