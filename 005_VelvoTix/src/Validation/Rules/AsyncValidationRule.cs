/*
 * Runs an asynchronous validator over one observed value. Each call reads the value through the
 * observer, then passes the stored state, that value, the metadata and the cancellation token to
 * the delegate. The observer is subscribed to on attach and disposed on dispose only if it is an
 * IMemberPathObserver.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Validation.Rules;

internal class AsyncValidationRule<TState, T1> : AsyncValidationRuleBase<TState>
{
    internal readonly object _observer1;

    public AsyncValidationRule(object target, string member, object observer1, TState state,
        Func<TState, T1, IReadOnlyMetadataContext?, CancellationToken, ValueTask<object?>> validator)
        : base(target, member, validator, state)
    {
        Should.NotBeNull(observer1, nameof(observer1));
        _observer1 = observer1;
    }

    protected override void OnAttached() => (_observer1 as IMemberPathObserver)?.AddListener(this);

    protected override ValueTask<object?> GetErrorAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        // Unsafe.As does no runtime type check; the constructor's typed validator parameter is
        // what guarantees this delegate shape.
        return Unsafe.As<Func<TState, T1, IReadOnlyMetadataContext?, CancellationToken, ValueTask<object?>>>(Validator)(State, value1, metadata, cancellationToken);
    }

    protected override void OnDisposed() => (_observer1 as IMemberPathObserver)?.Dispose();
}
