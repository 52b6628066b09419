// Stands in for the Android host: android.view.MenuItem.
namespace Android.Views
{
    public interface IMenuItem : Java.Lang.IObject
    {
    }
}
