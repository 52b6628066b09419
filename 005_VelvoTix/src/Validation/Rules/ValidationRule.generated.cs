/*
 * Synchronous validation rule over nine observed values. The constructor stores nine non-null
 * observer objects, OnAttached registers the rule as a listener on those that are
 * IMemberPathObserver, GetError reads each value as its type parameter and passes them with State
 * and metadata to the delegate, and OnDisposed disposes the path observers. Observers of other
 * types are still read but are never subscribed or disposed. The fields are internal so the
 * caching subclass can read the same values.
 */
using System;
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;
namespace VelvoTix.Validation.Rules
{
    internal class ValidationRule<TState, T1, T2, T3, T4, T5, T6, T7, T8, T9> : SyncValidationRuleBase<TState>
    {
        /// <summary>
        /// Internal rather than private so DistinctValidationRule can read them; each holds either
        /// an IMemberPathObserver or another object that is read through GetValueOrDefault.
        /// </summary>
        internal readonly object _observer1;
        internal readonly object _observer2;
        internal readonly object _observer3;
        internal readonly object _observer4;
        internal readonly object _observer5;
        internal readonly object _observer6;
        internal readonly object _observer7;
        internal readonly object _observer8;
        internal readonly object _observer9;

        /// <summary>
        /// The base receives the delegate before the state, the reverse of this constructor's
        /// parameter order; every observer is guarded before it is stored.
        /// </summary>
        public ValidationRule(object? validator, string? member, object observer1, object observer2, object observer3, object observer4, object observer5, object observer6, object observer7, object observer8, object observer9, TState? state, Func<TState?, T1, T2, T3, T4, T5, T6, T7, T8, T9, IReadOnlyMetadataContext?, object?> validatorDelegate) : base(validator, member, validatorDelegate, state)
        {
            Should.NotBeNull(observer1);
            _observer1 = observer1;
            Should.NotBeNull(observer2);
            _observer2 = observer2;
            Should.NotBeNull(observer3);
            _observer3 = observer3;
            Should.NotBeNull(observer4);
            _observer4 = observer4;
            Should.NotBeNull(observer5);
            _observer5 = observer5;
            Should.NotBeNull(observer6);
            _observer6 = observer6;
            Should.NotBeNull(observer7);
            _observer7 = observer7;
            Should.NotBeNull(observer8);
            _observer8 = observer8;
            Should.NotBeNull(observer9);
            _observer9 = observer9;
        }

        /// <summary>
        /// Registers this rule as a listener on each path observer, in order 1 to 9; other observer
        /// objects get no listener here and are read only when GetError runs.
        /// </summary>
        protected override void OnAttached()
        {
            if (_observer1 is IMemberPathObserver memberPathObserver1)
                memberPathObserver1.AddListener(this, default);
            if (_observer2 is IMemberPathObserver memberPathObserver2)
                memberPathObserver2.AddListener(this, default);
            if (_observer3 is IMemberPathObserver memberPathObserver3)
                memberPathObserver3.AddListener(this, default);
            if (_observer4 is IMemberPathObserver memberPathObserver4)
                memberPathObserver4.AddListener(this, default);
            if (_observer5 is IMemberPathObserver memberPathObserver5)
                memberPathObserver5.AddListener(this, default);
            if (_observer6 is IMemberPathObserver memberPathObserver6)
                memberPathObserver6.AddListener(this, default);
            if (_observer7 is IMemberPathObserver memberPathObserver7)
                memberPathObserver7.AddListener(this, default);
            if (_observer8 is IMemberPathObserver memberPathObserver8)
                memberPathObserver8.AddListener(this, default);
            if (_observer9 is IMemberPathObserver memberPathObserver9)
                memberPathObserver9.AddListener(this, default);
        }

        /// <summary>
        /// No caching: every call reads all nine values in order and calls the delegate with State,
        /// those values and the same metadata, so the result always reflects the current values;
        /// DistinctValidationRule adds the caching.
        /// </summary>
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
            // Unsafe.As does no runtime check, so Validator must be a delegate of exactly this
            // nine-argument type.
            return Unsafe.As<Func<TState?, T1, T2, T3, T4, T5, T6, T7, T8, T9, IReadOnlyMetadataContext?, object?>>(Validator).Invoke(State, value1, value2, value3, value4, value5, value6, value7, value8, value9, metadata);
        }

        /// <summary>
        /// Disposes each path observer instead of removing the listener, so the rule owns the
        /// observers it was given; an observer shared with other code is disposed as well.
        /// </summary>
        protected override void OnDisposed()
        {
            if (_observer1 is IMemberPathObserver memberPathObserver1)
                memberPathObserver1.Dispose();
            if (_observer2 is IMemberPathObserver memberPathObserver2)
                memberPathObserver2.Dispose();
            if (_observer3 is IMemberPathObserver memberPathObserver3)
                memberPathObserver3.Dispose();
            if (_observer4 is IMemberPathObserver memberPathObserver4)
                memberPathObserver4.Dispose();
            if (_observer5 is IMemberPathObserver memberPathObserver5)
                memberPathObserver5.Dispose();
            if (_observer6 is IMemberPathObserver memberPathObserver6)
                memberPathObserver6.Dispose();
            if (_observer7 is IMemberPathObserver memberPathObserver7)
                memberPathObserver7.Dispose();
            if (_observer8 is IMemberPathObserver memberPathObserver8)
                memberPathObserver8.Dispose();
            if (_observer9 is IMemberPathObserver memberPathObserver9)
                memberPathObserver9.Dispose();
        }
    }
}
