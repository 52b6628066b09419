// Stands in for the Android host: the Android API levels.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
    }
}
