// Stands in for the Android host: android.util.AttributeSet.
namespace Android.Util
{
    public interface IAttributeSet : Java.Lang.IObject
    {
    }
}
