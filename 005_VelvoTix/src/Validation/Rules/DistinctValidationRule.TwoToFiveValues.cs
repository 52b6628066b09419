/*
 * Synchronous rules over two to five observed values that remember the values they last validated
 * and the result. Each call reads every observer, and the validator runs only on the first call or
 * when some value differs under default equality; otherwise the stored result comes back
 * unchanged. Each class extends the ValidationRule of the same arity, so observers, attach,
 * listener and disposal handling come from it.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Validation.Rules;

internal sealed class DistinctValidationRule<TState, T1, T2> : ValidationRule<TState, T1, T2>
{
    /// <summary>
    /// Without this flag, first values equal to the defaults would hit the cache: reading 0 and 0
    /// for int and int would return the null _error with no validator call.
    /// </summary>
    private bool _initialized;
    private object? _error;
    private T1 _value1 = default!;
    private T2 _value2 = default!;

    public DistinctValidationRule(object target, string member, object observer1, object observer2, TState state,
        Func<TState, T1, T2, IReadOnlyMetadataContext?, object?> validator)
        : base(target, member, observer1, observer2, state, validator)
    {
    }

    protected override object? GetError(IReadOnlyMetadataContext? metadata)
    {
        // All values are read before comparing, so every observer is queried on each call, cache
        // hit or not.
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        var value2 = _observer2.GetValueOrDefault<T2>(metadata);

        // EqualityComparer<T>.Default uses Equals, so a reference type without an Equals override
        // that was changed in place counts as unchanged and keeps the old result.
        if (!_initialized || !EqualityComparer<T1>.Default.Equals(_value1, value1) ||
            !EqualityComparer<T2>.Default.Equals(_value2, value2))
        {
            // The new values are recorded before the validator runs; if it throws, a later call
            // with the same values returns the earlier stored result.
            _initialized = true;
            _value1 = value1;
            _value2 = value2;
            // A null result is cached like any other, so unchanged values keep returning null
            // without another call.
            return _error = Unsafe.As<Func<TState, T1, T2, IReadOnlyMetadataContext?, object?>>(Validator)(State, value1, value2, metadata);
        }

        return _error;
    }
}

internal sealed class DistinctValidationRule<TState, T1, T2, T3> : ValidationRule<TState, T1, T2, T3>
{
    private bool _initialized;
    private object? _error;
    private T1 _value1 = default!;
    private T2 _value2 = default!;
    private T3 _value3 = default!;

    public DistinctValidationRule(object target, string member, object observer1, object observer2, object observer3, TState state,
        Func<TState, T1, T2, T3, IReadOnlyMetadataContext?, object?> validator)
        : base(target, member, observer1, observer2, observer3, state, validator)
    {
    }

    protected override object? GetError(IReadOnlyMetadataContext? metadata)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        var value2 = _observer2.GetValueOrDefault<T2>(metadata);
        var value3 = _observer3.GetValueOrDefault<T3>(metadata);

        // Comparison stops at the first differing value: with 1, 2, 3 stored and 1, 9, 3 read, the
        // third is not compared and the validator reruns.
        if (!_initialized || !EqualityComparer<T1>.Default.Equals(_value1, value1) ||
            !EqualityComparer<T2>.Default.Equals(_value2, value2) ||
            !EqualityComparer<T3>.Default.Equals(_value3, value3))
        {
            _initialized = true;
            _value1 = value1;
            _value2 = value2;
            _value3 = value3;
            // The result is stored and returned in one assignment, replacing the result for the
            // old three values.
            return _error = Unsafe.As<Func<TState, T1, T2, T3, IReadOnlyMetadataContext?, object?>>(Validator)(State, value1, value2, value3, metadata);
        }

        return _error;
    }
}

internal sealed class DistinctValidationRule<TState, T1, T2, T3, T4> : ValidationRule<TState, T1, T2, T3, T4>
{
    private bool _initialized;
    private object? _error;
    private T1 _value1 = default!;
    private T2 _value2 = default!;
    private T3 _value3 = default!;
    private T4 _value4 = default!;

    public DistinctValidationRule(object target, string member, object observer1, object observer2, object observer3, object observer4, TState state,
        Func<TState, T1, T2, T3, T4, IReadOnlyMetadataContext?, object?> validator)
        : base(target, member, observer1, observer2, observer3, observer4, state, validator)
    {
    }

    protected override object? GetError(IReadOnlyMetadataContext? metadata)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        var value2 = _observer2.GetValueOrDefault<T2>(metadata);
        var value3 = _observer3.GetValueOrDefault<T3>(metadata);
        var value4 = _observer4.GetValueOrDefault<T4>(metadata);

        // Any one of the four differing is enough; all four stored values are then replaced
        // together.
        if (!_initialized || !EqualityComparer<T1>.Default.Equals(_value1, value1) ||
            !EqualityComparer<T2>.Default.Equals(_value2, value2) ||
            !EqualityComparer<T3>.Default.Equals(_value3, value3) ||
            !EqualityComparer<T4>.Default.Equals(_value4, value4))
        {
            _initialized = true;
            _value1 = value1;
            _value2 = value2;
            _value3 = value3;
            _value4 = value4;
            return _error = Unsafe.As<Func<TState, T1, T2, T3, T4, IReadOnlyMetadataContext?, object?>>(Validator)(State, value1, value2, value3, value4, metadata);
        }

        // Reached only when all four values equal the stored ones.
        return _error;
    }
}

internal sealed class DistinctValidationRule<TState, T1, T2, T3, T4, T5> : ValidationRule<TState, T1, T2, T3, T4, T5>
{
    private bool _initialized;
    private object? _error;
    private T1 _value1 = default!;
    private T2 _value2 = default!;
    private T3 _value3 = default!;
    private T4 _value4 = default!;
    private T5 _value5 = default!;

    public DistinctValidationRule(object target, string member, object observer1, object observer2, object observer3, object observer4, object observer5, TState state,
        Func<TState, T1, T2, T3, T4, T5, IReadOnlyMetadataContext?, object?> validator)
        : base(target, member, observer1, observer2, observer3, observer4, observer5, state, validator)
    {
    }

    protected override object? GetError(IReadOnlyMetadataContext? metadata)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        var value2 = _observer2.GetValueOrDefault<T2>(metadata);
        var value3 = _observer3.GetValueOrDefault<T3>(metadata);
        var value4 = _observer4.GetValueOrDefault<T4>(metadata);
        var value5 = _observer5.GetValueOrDefault<T5>(metadata);

        // Same rule for five values: one changed value reruns the validator with all five current
        // values.
        if (!_initialized || !EqualityComparer<T1>.Default.Equals(_value1, value1) ||
            !EqualityComparer<T2>.Default.Equals(_value2, value2) ||
            !EqualityComparer<T3>.Default.Equals(_value3, value3) ||
            !EqualityComparer<T4>.Default.Equals(_value4, value4) ||
            !EqualityComparer<T5>.Default.Equals(_value5, value5))
        {
            _initialized = true;
            _value1 = value1;
            _value2 = value2;
            _value3 = value3;
            _value4 = value4;
            _value5 = value5;
            return _error = Unsafe.As<Func<TState, T1, T2, T3, T4, T5, IReadOnlyMetadataContext?, object?>>(Validator)(State, value1, value2, value3, value4, value5, metadata);
        }

        // Reached only after a first run, so this is the result of the last validator call.
        return _error;
    }
}
