/*
 * Synchronous rules that read two to five observed values and pass them, with the stored state and
 * metadata, to a validator on every call, without caching. Observers are kept as plain objects and
 * read through GetValueOrDefault. Only those that are IMemberPathObserver get the rule as a
 * listener on attach and are disposed with it. The validator is held untyped by the base and cast
 * back with Unsafe.As, which holds because each constructor accepts only the matching delegate
 * shape.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Validation.Rules;

internal class ValidationRule<TState, T1, T2> : SyncValidationRuleBase<TState>
{
    /// <summary>
    /// Internal, not private, so the caching subclasses read the same observers.
    /// </summary>
    internal readonly object _observer1;
    internal readonly object _observer2;

    public ValidationRule(object target, string member, object observer1, object observer2, TState state,
        Func<TState, T1, T2, IReadOnlyMetadataContext?, object?> validator)
        : base(target, member, validator, state)
    {
        // An observer may be any non-null object; only IMemberPathObserver instances get the
        // subscription and disposal below.
        Should.NotBeNull(observer1, nameof(observer1));
        _observer1 = observer1;
        Should.NotBeNull(observer2, nameof(observer2));
        _observer2 = observer2;
    }

    /// <summary>
    /// Subscribing on attach rather than in the constructor means the change callbacks, which rerun
    /// validation in the base, start only once the rule belongs to a validator.
    /// </summary>
    protected override void OnAttached()
    {
        (_observer1 as IMemberPathObserver)?.AddListener(this);
        (_observer2 as IMemberPathObserver)?.AddListener(this);
    }

    /// <summary>
    /// No caching here: values are read fresh and the validator runs on every call.
    /// </summary>
    protected override object? GetError(IReadOnlyMetadataContext? metadata)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        var value2 = _observer2.GetValueOrDefault<T2>(metadata);
        // Unsafe.As does no runtime check; the constructor's typed validator parameter is what
        // guarantees this shape.
        return Unsafe.As<Func<TState, T1, T2, IReadOnlyMetadataContext?, object?>>(Validator)(State, value1, value2, metadata);
    }

    /// <summary>
    /// Observers that are not IMemberPathObserver are left untouched.
    /// </summary>
    protected override void OnDisposed()
    {
        (_observer1 as IMemberPathObserver)?.Dispose();
        (_observer2 as IMemberPathObserver)?.Dispose();
    }
}

/// <summary>
/// Same pattern with a third observed value added.
/// </summary>
internal class ValidationRule<TState, T1, T2, T3> : SyncValidationRuleBase<TState>
{
    internal readonly object _observer1;
    internal readonly object _observer2;
    internal readonly object _observer3;

    public ValidationRule(object target, string member, object observer1, object observer2, object observer3, TState state,
        Func<TState, T1, T2, T3, IReadOnlyMetadataContext?, object?> validator)
        : base(target, member, validator, state)
    {
        Should.NotBeNull(observer1, nameof(observer1));
        _observer1 = observer1;
        Should.NotBeNull(observer2, nameof(observer2));
        _observer2 = observer2;
        Should.NotBeNull(observer3, nameof(observer3));
        _observer3 = observer3;
    }

    /// <summary>
    /// All three observers share this rule as listener, so a change in any of them triggers
    /// revalidation.
    /// </summary>
    protected override void OnAttached()
    {
        (_observer1 as IMemberPathObserver)?.AddListener(this);
        (_observer2 as IMemberPathObserver)?.AddListener(this);
        (_observer3 as IMemberPathObserver)?.AddListener(this);
    }

    /// <summary>
    /// The three values are read in observer order before the single validator call.
    /// </summary>
    protected override object? GetError(IReadOnlyMetadataContext? metadata)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        var value2 = _observer2.GetValueOrDefault<T2>(metadata);
        var value3 = _observer3.GetValueOrDefault<T3>(metadata);
        return Unsafe.As<Func<TState, T1, T2, T3, IReadOnlyMetadataContext?, object?>>(Validator)(State, value1, value2, value3, metadata);
    }

    /// <summary>
    /// Each IMemberPathObserver is disposed independently; a plain object among them is skipped.
    /// </summary>
    protected override void OnDisposed()
    {
        (_observer1 as IMemberPathObserver)?.Dispose();
        (_observer2 as IMemberPathObserver)?.Dispose();
        (_observer3 as IMemberPathObserver)?.Dispose();
    }
}

/// <summary>
/// Four-value form, with the same subscription, read and disposal order.
/// </summary>
internal class ValidationRule<TState, T1, T2, T3, T4> : SyncValidationRuleBase<TState>
{
    internal readonly object _observer1;
    internal readonly object _observer2;
    internal readonly object _observer3;
    internal readonly object _observer4;

    /// <summary>
    /// Arguments map by position: observer1 supplies T1 through observer4 supplying T4, and the
    /// validator gets them in that order after state.
    /// </summary>
    public ValidationRule(object target, string member, object observer1, object observer2, object observer3, object observer4, TState state,
        Func<TState, T1, T2, T3, T4, IReadOnlyMetadataContext?, object?> validator)
        : base(target, member, validator, state)
    {
        Should.NotBeNull(observer1, nameof(observer1));
        _observer1 = observer1;
        Should.NotBeNull(observer2, nameof(observer2));
        _observer2 = observer2;
        Should.NotBeNull(observer3, nameof(observer3));
        _observer3 = observer3;
        Should.NotBeNull(observer4, nameof(observer4));
        _observer4 = observer4;
    }

    protected override void OnAttached()
    {
        (_observer1 as IMemberPathObserver)?.AddListener(this);
        (_observer2 as IMemberPathObserver)?.AddListener(this);
        (_observer3 as IMemberPathObserver)?.AddListener(this);
        (_observer4 as IMemberPathObserver)?.AddListener(this);
    }

    /// <summary>
    /// With four observers, each call costs four reads plus one validator run.
    /// </summary>
    protected override object? GetError(IReadOnlyMetadataContext? metadata)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        var value2 = _observer2.GetValueOrDefault<T2>(metadata);
        var value3 = _observer3.GetValueOrDefault<T3>(metadata);
        var value4 = _observer4.GetValueOrDefault<T4>(metadata);
        return Unsafe.As<Func<TState, T1, T2, T3, T4, IReadOnlyMetadataContext?, object?>>(Validator)(State, value1, value2, value3, value4, metadata);
    }

    protected override void OnDisposed()
    {
        (_observer1 as IMemberPathObserver)?.Dispose();
        (_observer2 as IMemberPathObserver)?.Dispose();
        (_observer3 as IMemberPathObserver)?.Dispose();
        (_observer4 as IMemberPathObserver)?.Dispose();
    }
}

/// <summary>
/// Five-value form, the largest arity here.
/// </summary>
internal class ValidationRule<TState, T1, T2, T3, T4, T5> : SyncValidationRuleBase<TState>
{
    internal readonly object _observer1;
    internal readonly object _observer2;
    internal readonly object _observer3;
    internal readonly object _observer4;
    internal readonly object _observer5;

    public ValidationRule(object target, string member, object observer1, object observer2, object observer3, object observer4, object observer5, TState state,
        Func<TState, T1, T2, T3, T4, T5, IReadOnlyMetadataContext?, object?> validator)
        : base(target, member, validator, state)
    {
        Should.NotBeNull(observer1, nameof(observer1));
        _observer1 = observer1;
        Should.NotBeNull(observer2, nameof(observer2));
        _observer2 = observer2;
        Should.NotBeNull(observer3, nameof(observer3));
        _observer3 = observer3;
        Should.NotBeNull(observer4, nameof(observer4));
        _observer4 = observer4;
        Should.NotBeNull(observer5, nameof(observer5));
        _observer5 = observer5;
    }

    /// <summary>
    /// Subscriptions are added in observer order, one AddListener per IMemberPathObserver.
    /// </summary>
    protected override void OnAttached()
    {
        (_observer1 as IMemberPathObserver)?.AddListener(this);
        (_observer2 as IMemberPathObserver)?.AddListener(this);
        (_observer3 as IMemberPathObserver)?.AddListener(this);
        (_observer4 as IMemberPathObserver)?.AddListener(this);
        (_observer5 as IMemberPathObserver)?.AddListener(this);
    }

    protected override object? GetError(IReadOnlyMetadataContext? metadata)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        var value2 = _observer2.GetValueOrDefault<T2>(metadata);
        var value3 = _observer3.GetValueOrDefault<T3>(metadata);
        var value4 = _observer4.GetValueOrDefault<T4>(metadata);
        var value5 = _observer5.GetValueOrDefault<T5>(metadata);
        // The validator receives state first, then the five values, then the metadata.
        return Unsafe.As<Func<TState, T1, T2, T3, T4, T5, IReadOnlyMetadataContext?, object?>>(Validator)(State, value1, value2, value3, value4, value5, metadata);
    }

    /// <summary>
    /// Disposal mirrors OnAttached, releasing only the observers that were subscribed.
    /// </summary>
    protected override void OnDisposed()
    {
        (_observer1 as IMemberPathObserver)?.Dispose();
        (_observer2 as IMemberPathObserver)?.Dispose();
        (_observer3 as IMemberPathObserver)?.Dispose();
        (_observer4 as IMemberPathObserver)?.Dispose();
        (_observer5 as IMemberPathObserver)?.Dispose();
    }
}
