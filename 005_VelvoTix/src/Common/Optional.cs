/*
 * Wraps a value of T together with a flag that says whether a value is present, so a present null
 * can be told apart from no value. Instances are immutable, and constructors and implicit
 * conversions set the flag. Value refuses access when the flag is false. Equality and hashing use
 * both the flag and the value, and the explicit interface members convert by type assignability.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common;

/// <summary>
/// Because this is a struct, default(Optional&lt;T&gt;) leaves HasValue false and _value at
/// default, which is the empty state.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public readonly struct Optional<T> : IOptional, IEquatable<Optional<T>>, IWrapper<T>,
    IConvertible<Optional<T>>
{
    private readonly T? _value;

    /// <summary>
    /// Marks the value present even when it is null, so new Optional&lt;T&gt;(null) is not equal to
    /// default.
    /// </summary>
    public Optional(T? value)
    {
        _value = value;
        HasValue = true;
    }

    public Optional(T? value, bool hasValue)
    {
        _value = value;
        HasValue = hasValue;
    }

    public bool HasValue { get; }

    [MemberNotNullWhen(true, nameof(Value))]
    public bool HasNonNullValue => HasValue && Value != null;

    public T? Value
    {
        get
        {
            if (!HasValue)
                ExceptionManager.ThrowOptionalNoValue();
            return _value;
        }
    }

    public bool IsInitialized => HasValue;

    T? IWrapper<T>.Target => _value;

    public static implicit operator Optional<T>(T value) => new(value);

    public static implicit operator Optional<T>(Optional.N none) => default;

    public static implicit operator Optional<T>(Optional.D defaultValue) => new Optional<T>(default);

    public static implicit operator Unit(Optional<T> optional) => default;

    public static explicit operator T?(Optional<T> optional) => optional.Value;

    public static bool operator ==(Optional<T> left, Optional<T> right) => left.Equals(right);

    public static bool operator !=(Optional<T> left, Optional<T> right) => !left.Equals(right);

    /// <summary>
    /// Returns the stored field without checking HasValue, so an empty instance gives default(T).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public T? GetValueOrDefault() => _value;

    public T? GetValueOrDefault(T? defaultValue) => HasValue ? _value : defaultValue;

    /// <summary>
    /// Two empty instances are equal because both fields hold default(T), while a present null and
    /// an empty instance differ only by the flag.
    /// </summary>
    public bool Equals(Optional<T> other) => HasValue == other.HasValue && EqualityComparer<T>.Default.Equals(_value, other._value);

    public override bool Equals(object? obj) => obj is Optional<T> other && Equals(other);

    public override int GetHashCode() => HasValue.GetHashCode() * 397 ^ EqualityComparer<T>.Default.GetHashCode(_value!);

    public override string? ToString() => HasValue ? _value?.ToString() : "none";

    bool IConvertible<Optional<T>>.TryConvertTo<TTo>(Optional<T> from, out TTo to)
    {
        if (typeof(TTo).IsAssignableFrom(typeof(T)))
        {
            to = (TTo)(object)_value!;
            return true;
        }

        to = default!;
        return false;
    }

    bool IConvertible<Optional<T>>.TryConvertFrom<TFrom>(TFrom from, out Optional<T> to)
    {
        // Succeeds when TFrom is assignable to T; for example, a string converts into
        // Optional<object>.
        if (typeof(T).IsAssignableFrom(typeof(TFrom)))
        {
            to = Optional.Get((T)(object)from!);
            return true;
        }

        to = default;
        return false;
    }
}
