/*
 * Single-value form of the caching rule. The validator runs on the first call and whenever the
 * observed value differs from the stored one under default equality; otherwise the stored result
 * is returned.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Validation.Rules;

internal sealed class DistinctValidationRule<TState, T1> : ValidationRule<TState, T1>
{
    private bool _initialized;
    private object? _error;
    private T1 _value1 = default!;

    public DistinctValidationRule(object target, string member, object observer, TState state,
        Func<TState, T1, IReadOnlyMetadataContext?, object?> validator)
        : base(target, member, observer, state, validator)
    {
    }

    protected override object? GetError(IReadOnlyMetadataContext? metadata)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        // Reading "a", "a", then "b" calls the validator twice, not three times.
        if (!_initialized || !EqualityComparer<T1>.Default.Equals(_value1, value1))
        {
            _initialized = true;
            _value1 = value1;
            return _error = Unsafe.As<Func<TState, T1, IReadOnlyMetadataContext?, object?>>(Validator)(State, value1, metadata);
        }

        return _error;
    }
}
