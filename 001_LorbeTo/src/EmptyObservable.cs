using System;

/// <summary>
/// The observable that an unanswered observable request gives: it completes at once, with no value.
/// </summary>
internal sealed class EmptyObservable : IObservable<bool>, IDisposable
{
    public static readonly EmptyObservable Instance = new();

    private EmptyObservable()
    {
    }

    public IDisposable Subscribe(IObserver<bool> observer)
    {
        observer.OnCompleted();
        return this;
    }

    void IDisposable.Dispose()
    {
    }
}
