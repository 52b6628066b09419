// Stands in for the Android host: java.security.Key.
namespace Java.Security
{
    public interface IKey : Java.Lang.IObject
    {
    }
}
