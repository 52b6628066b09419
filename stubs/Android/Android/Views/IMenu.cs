// Stands in for the Android host: android.view.Menu.
namespace Android.Views
{
    public interface IMenu : Java.Lang.IObject
    {
    }
}
