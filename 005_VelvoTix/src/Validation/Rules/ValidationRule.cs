/*
 * Single-value synchronous rule: each call reads the observed value and passes it with state and
 * metadata to the validator, with no caching. An IMemberPathObserver observer is subscribed on
 * attach and disposed with the rule.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Validation.Rules;

internal class ValidationRule<TState, T1> : SyncValidationRuleBase<TState>
{
    internal readonly object _observer1;

    public ValidationRule(object target, string member, object observer1, TState state,
        Func<TState, T1, IReadOnlyMetadataContext?, object?> validator)
        : base(target, member, validator, state)
    {
        Should.NotBeNull(observer1, nameof(observer1));
        _observer1 = observer1;
    }

    protected override void OnAttached() => (_observer1 as IMemberPathObserver)?.AddListener(this);

    protected override object? GetError(IReadOnlyMetadataContext? metadata)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        // The cast relies on the constructor accepting only this delegate shape.
        return Unsafe.As<Func<TState, T1, IReadOnlyMetadataContext?, object?>>(Validator)(State, value1, metadata);
    }

    protected override void OnDisposed() => (_observer1 as IMemberPathObserver)?.Dispose();
}
