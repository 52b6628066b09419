/*
 * Forwards a boolean observable and observer to the public SubscribeSafe, with this object as
 * error source.
 */
namespace VelvoTix.CompositeUI
{
    public static partial class CompositeUIExtensions
    {
        private static IDisposable SubscribeSafe<TState>(this object source, IObservable<bool> observable, IObserver<bool> observer, TState state) => observable.SubscribeSafe<bool>(source, observer);
    }
}
