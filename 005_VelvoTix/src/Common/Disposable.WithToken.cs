/*
 * Pairs a value with a separate disposable token, so disposing the wrapper disposes the token and
 * leaves the value alone. Emptiness and initialization are judged from the value itself: null
 * first, then the value's own state interface if it has one, else comparison with default.
 * Equality and hashing look only at the value and ignore the token. Conversions either hand the
 * value out or wrap an incoming value with a default token.
 */
using System.Runtime.InteropServices;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common;

[StructLayout(LayoutKind.Auto)]
public struct Disposable<T, TToken> : IDisposable, IHasEmptyState, IHasInitializedState, IWrapper<T>, IConvertible<Disposable<T, TToken>> where TToken : IDisposable
{
    /// <summary>
    /// Not readonly, unlike the rest of the struct, because Dispose resets it; each struct copy
    /// holds its own token field.
    /// </summary>
    private TToken _token;

    internal Disposable(T target, TToken token)
    {
        Target = target;
        _token = token;
    }

    public readonly bool IsEmpty
    {
        get
        {
            if (Target is null)
                return true;
            // The value's own report takes precedence over the default check below, so a
            // non-default object can still count as empty.
            if (Target is IHasEmptyState hasEmptyState)
                return hasEmptyState.IsEmpty;
            // For a value type such as int, a Target of 0 counts as empty and 5 does not.
            return EqualityComparer<T?>.Default.Equals(Target, default);
        }
    }

    public readonly bool IsInitialized
    {
        get
        {
            if (Target is null)
                return false;
            if (Target is IHasInitializedState hasInitializedState)
                return hasInitializedState.IsInitialized;
            // Mirrors the final IsEmpty check, so a value that reports neither state is
            // initialized exactly when it is not default.
            return !EqualityComparer<T?>.Default.Equals(Target, default);
        }
    }

    public T Target { get; }

    public static bool operator ==(Disposable<T, TToken> left, Disposable<T, TToken> right) => left.Equals(right);

    public static bool operator !=(Disposable<T, TToken> left, Disposable<T, TToken> right) => !(left == right);

    public override readonly bool Equals(object? obj) => obj is Disposable<T, TToken> disposable && Equals(disposable);

    public override readonly int GetHashCode()
    {
        if (Target is null)
            return 0;
        return EqualityComparer<T>.Default.GetHashCode(Target);
    }

    /// <summary>
    /// Wrappers holding equal values but different tokens compare equal.
    /// </summary>
    public readonly bool Equals(Disposable<T, TToken> other) => EqualityComparer<T?>.Default.Equals(Target, other.Target);

    public void Dispose()
    {
        if (_token is not null)
        {
            _token.Dispose();
            // Clearing the field makes a second Dispose on this same copy skip the call when
            // TToken is a reference type.
            _token = default!;
        }
    }

    bool IConvertible<Disposable<T, TToken>>.TryConvertTo<TTo>(Disposable<T, TToken> item, out TTo convertedItem)
    {
        if (typeof(TTo).IsAssignableFrom(typeof(T)))
        {
            convertedItem = (TTo)(object)Target;
            return true;
        }

        convertedItem = default;
        return false;
    }

    bool IConvertible<Disposable<T, TToken>>.TryConvertFrom<TFrom>(TFrom item, out Disposable<T, TToken> convertedItem)
    {
        if (typeof(T).IsAssignableFrom(typeof(TFrom)))
        {
            // The token is left at default, so for a reference-type token a later Dispose finds
            // null and does nothing.
            convertedItem = new Disposable<T, TToken>((T)(object)item!, default!);
            return true;
        }

        convertedItem = default;
        return false;
    }
}
