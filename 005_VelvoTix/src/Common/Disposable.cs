/*
 * Wraps an IDisposable value with a state flag that decides whether Dispose reaches it. The flag
 * has three values: 0 for a default, empty wrapper, 1 for holding the value without owning it, and
 * 2 for owning it. Only state 2 disposes the target. NonDisposable makes a state-1 copy that
 * shares the same target. Equality uses only the target, so owning and non-owning wrappers of one
 * object compare equal.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common;

[StructLayout(LayoutKind.Auto)]
public readonly struct Disposable<T> : IDisposable, IEquatable<Disposable<T>>, IWrapper<T>, IHasInitializedState, IHasEmptyState, IConvertible<Disposable<T>> where T : IDisposable
{
    /// <summary>
    /// No constructor sets 0, so only default(Disposable&lt;T&gt;) is empty; passing true gives 2
    /// and false gives 1.
    /// </summary>
    private readonly int _state;

    internal Disposable(T target, bool disposable)
    {
        Target = target;
        _state = disposable ? 2 : 1;
    }

    /// <summary>
    /// Lets NonDisposable set the state directly instead of going through the bool mapping.
    /// </summary>
    private Disposable(T target, int state)
    {
        Target = target;
        _state = state;
    }

    [MemberNotNullWhen(true, nameof(Target))]
    public bool IsDisposable
    {
        [MemberNotNullWhen(true, nameof(Target))]
        get => _state == 2;
    }

    [MemberNotNullWhen(false, nameof(Target))]
    public bool IsEmpty
    {
        [MemberNotNullWhen(false, nameof(Target))]
        get => _state == 0;
    }

    public bool IsInitialized => _state != 0;

    public T Target { get; }

    /// <summary>
    /// Hands out the target in any state, dropping the ownership flag along with the wrapper.
    /// </summary>
    public static implicit operator T(Disposable<T> disposable) => disposable.Target;

    public static bool operator ==(Disposable<T> left, Disposable<T> right) => left.Equals(right);

    public static bool operator !=(Disposable<T> left, Disposable<T> right) => !(left == right);

    public override bool Equals(object? obj) => obj is Disposable<T> disposable && Equals(disposable);

    public override int GetHashCode() => EqualityComparer<T>.Default.GetHashCode(Target);

    public Disposable<T> NonDisposable()
    {
        // Keeps an empty wrapper empty, since state 1 with a default target would report
        // IsInitialized as true.
        if (_state == 0)
            return default;
        return new Disposable<T>(Target, 1);
    }

    public void Dispose()
    {
        // A state-1 copy from NonDisposable or TryConvertFrom leaves the target undisposed.
        if (IsDisposable)
            Target.Dispose();
    }

    public bool Equals(Disposable<T> other) => EqualityComparer<T>.Default.Equals(Target, other.Target);

    bool IConvertible<Disposable<T>>.TryConvertTo<TTo>(Disposable<T> item, out TTo convertedItem)
    {
        if (typeof(TTo).IsAssignableFrom(typeof(T)))
        {
            convertedItem = (TTo)(object)Target;
            return true;
        }

        convertedItem = default;
        return false;
    }

    bool IConvertible<Disposable<T>>.TryConvertFrom<TFrom>(TFrom item, out Disposable<T> convertedItem)
    {
        if (typeof(T).IsAssignableFrom(typeof(TFrom)))
        {
            // Passing false gives state 1, so the converted wrapper never disposes the incoming
            // item.
            convertedItem = new Disposable<T>((T)(object)item!, false);
            return true;
        }

        convertedItem = default;
        return false;
    }
}
