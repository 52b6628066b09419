// Stands in for the Android host: the Java.Lang.IObject interface that bound Java interfaces extend.
namespace Java.Lang
{
    public interface IObject : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable
    {
    }
}
