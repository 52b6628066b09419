// Stands in for the Android host: java.lang.Runnable.
namespace Java.Lang
{
    public interface IRunnable : IObject
    {
        void Run ();
    }
}
