using System.Runtime.CompilerServices;
using VelvoTix.Bindings.Members;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// Makes members whose value is the latest one an observable of the target gave.
/// </summary>
public static class ExpressionMemberFactory<TValue>
{
    /// <summary>
    /// The observable of a target is subscribed on the first read or listener and kept while the
    /// target lives; each value it gives raises the member's listeners.
    /// </summary>
    public static IAccessorMemberInfo CreateObservableMember<TTarget>(string name, Func<TTarget, IObservable<TValue>> getObservable, IReadOnlyMetadataContext? metadata)
        where TTarget : class
    {
        Should.NotBeNull(getObservable, nameof(getObservable));
        var values = new ConditionalWeakTable<TTarget, Holder>();
        return new PropertyBuilder<TTarget, TValue>(name, typeof(TTarget))
            .Getter((_, target, _) => values.GetValue(target, t => new Holder(t, name, getObservable(t))).Value)
            .Observable((_, target, listener, _) => values.GetValue(target, t => new Holder(t, name, getObservable(t))).Listeners.Add(listener, name), null)
            .Build();
    }

    private sealed class Holder : IObserver<TValue>
    {
        public readonly MemberListenerCollection Listeners = new();
        private readonly WeakReference<object> _target;
        private readonly string _name;
        public TValue? Value;

        public Holder(object target, string name, IObservable<TValue> observable)
        {
            _target = new WeakReference<object>(target);
            _name = name;
            observable.Subscribe(this);
        }

        public void OnNext(TValue value)
        {
            Value = value;
            if (_target.TryGetTarget(out var target))
                Listeners.Raise(target, value, _name);
        }

        public void OnCompleted()
        {
        }

        public void OnError(Exception error)
        {
        }
    }
}
