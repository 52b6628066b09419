/*
 * Caching variant of the nine-value rule: each GetError call still reads all nine observer values,
 * but it calls the validation delegate only on the first call or when any value differs from the
 * ones stored at the last call, and otherwise returns the stored error. Observer fields,
 * subscription and disposal come from the base ValidationRule; this class adds only the last-seen
 * values and the cached result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
namespace VelvoTix.Validation.Rules
{
    internal sealed class DistinctValidationRule<TState, T1, T2, T3, T4, T5, T6, T7, T8, T9> : ValidationRule<TState, T1, T2, T3, T4, T5, T6, T7, T8, T9>
    {
        /// <summary>
        /// Set on the first evaluation; without it, a first read where every value equals
        /// default(T) would match the untouched fields and return a null error without ever calling
        /// the delegate.
        /// </summary>
        private bool _initialized;
        private object? _error;
        private T1? _value1;
        private T2? _value2;
        private T3? _value3;
        private T4? _value4;
        private T5? _value5;
        private T6? _value6;
        private T7? _value7;
        private T8? _value8;
        private T9? _value9;

        public DistinctValidationRule(object? validator, string? member, object observer1, object observer2, object observer3, object observer4, object observer5, object observer6, object observer7, object observer8, object observer9, TState? state, Func<TState?, T1, T2, T3, T4, T5, T6, T7, T8, T9, IReadOnlyMetadataContext?, object?> validatorDelegate) : base(validator, member, observer1, observer2, observer3, observer4, observer5, observer6, observer7, observer8, observer9, state, validatorDelegate)
        {
        }

        protected override object? GetError(IReadOnlyMetadataContext? metadata)
        {
            var value1 = _observer1.GetValueOrDefault<T1>(metadata);
            var value2 = _observer2.GetValueOrDefault<T2>(metadata);
            var value3 = _observer3.GetValueOrDefault<T3>(metadata);
            var value4 = _observer4.GetValueOrDefault<T4>(metadata);
            var value5 = _observer5.GetValueOrDefault<T5>(metadata);
            var value6 = _observer6.GetValueOrDefault<T6>(metadata);
            var value7 = _observer7.GetValueOrDefault<T7>(metadata);
            var value8 = _observer8.GetValueOrDefault<T8>(metadata);
            var value9 = _observer9.GetValueOrDefault<T9>(metadata);
            // Each position is compared with EqualityComparer<T>.Default, so a change anywhere
            // forces a new call; for example, values (5, "a", ...) followed by (5, "b", ...) run
            // the delegate again, while repeating (5, "a", ...) returns the cached error.
            if (!_initialized || !EqualityComparer<T1?>.Default.Equals(_value1, value1) || !EqualityComparer<T2?>.Default.Equals(_value2, value2) || !EqualityComparer<T3?>.Default.Equals(_value3, value3) || !EqualityComparer<T4?>.Default.Equals(_value4, value4) || !EqualityComparer<T5?>.Default.Equals(_value5, value5) || !EqualityComparer<T6?>.Default.Equals(_value6, value6) || !EqualityComparer<T7?>.Default.Equals(_value7, value7) || !EqualityComparer<T8?>.Default.Equals(_value8, value8) || !EqualityComparer<T9?>.Default.Equals(_value9, value9))
            {
                _initialized = true;
                _value1 = value1;
                _value2 = value2;
                _value3 = value3;
                _value4 = value4;
                _value5 = value5;
                _value6 = value6;
                _value7 = value7;
                _value8 = value8;
                _value9 = value9;
                // Stores and returns the result in one step; Unsafe.As skips the type check, so
                // Validator must hold a delegate of exactly this nine-argument type.
                return _error = Unsafe.As<Func<TState?, T1, T2, T3, T4, T5, T6, T7, T8, T9, IReadOnlyMetadataContext?, object?>>(Validator).Invoke(State, value1, value2, value3, value4, value5, value6, value7, value8, value9, metadata);
            }
            // A cached null is returned as is, so a passing result also stays cached until one of
            // the inputs changes.
            return _error;
        }
    }
}
