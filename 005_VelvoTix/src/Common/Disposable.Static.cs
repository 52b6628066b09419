namespace VelvoTix.Common;

public static class Disposable
{
    /// <summary>
    /// Wraps target so that disposing the wrapper disposes it.
    /// </summary>
    public static Disposable<T> ToDisposable<T>(this T target) where T : IDisposable => new(target, true);
}
