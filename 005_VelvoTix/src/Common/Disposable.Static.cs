namespace VelvoTix.Common;

public static class Disposable
{
    /// <summary>
    /// Wraps target so that disposing the wrapper disposes it.
    /// </summary>
    public static Disposable<T> ToDisposable<T>(this T target) where T : IDisposable => new(target, true);

    /// <summary>
    /// Wraps target; disposing the wrapper disposes it only when isDisposable is true (as Get).
    /// </summary>
    public static Disposable<T> ToDisposable<T>(this T target, bool isDisposable) where T : IDisposable => new(target, isDisposable);

    /// <summary>
    /// Wraps target; disposing the wrapper disposes it only when isDisposable is true.
    /// </summary>
    public static Disposable<T> Get<T>(T target, bool isDisposable) where T : IDisposable => new(target, isDisposable);

    /// <summary>
    /// Wraps target with the token that disposing the wrapper disposes; a null token disposes nothing.
    /// </summary>
    public static Disposable<T, TToken> Get<T, TToken>(T target, TToken token) where TToken : IDisposable => new(target, token);
}
