using System.Runtime.CompilerServices;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// The whole array as a span, without checks.
    /// </summary>
    public static Span<T> AsSpanUnsafeRaw<T>(this T[] items) => new(items);

    public static Span<T> AsSpanUnsafeRaw<T>(this T[] items, int count) => new(items, 0, count);

    /// <summary>
    /// Moves the item at oldIndex to newIndex, shifting the items between.
    /// </summary>
    public static void Move<T>(this Span<T> span, int oldIndex, int newIndex)
    {
        if (oldIndex == newIndex)
            return;
        var item = span[oldIndex];
        if (oldIndex < newIndex)
            span.Slice(oldIndex + 1, newIndex - oldIndex).CopyTo(span.Slice(oldIndex));
        else
            span.Slice(newIndex, oldIndex - newIndex).CopyTo(span.Slice(newIndex + 1));
        span[newIndex] = item;
    }

    [JetBrains.Annotations.MustDisposeResource]
    public static PooledArray<T> ToPooledArray<T>(this ReadOnlySpan<T> span) => new(span);

    [JetBrains.Annotations.MustDisposeResource]
    public static PooledReadOnlyList<T> ToPooledReadOnlyList<T>(this ReadOnlySpan<T> span) =>
        span.Length switch
        {
            0 => default,
            1 => new PooledReadOnlyList<T>(span[0]),
            _ => new PooledReadOnlyList<T>(new PooledArray<T>(span), span.Length)
        };

    [JetBrains.Annotations.MustDisposeResource]
    public static PooledReadOnlyList<T> ToPooledReadOnlyList<T>(this Span<T> span) => ((ReadOnlySpan<T>)span).ToPooledReadOnlyList();

    public static TResult[] ToArray<T, TResult>(this ReadOnlySpan<T> span, Func<T, TResult> selector)
    {
        var result = new TResult[span.Length];
        for (var i = 0; i < span.Length; i++)
            result[i] = selector(span[i]);
        return result;
    }

    public static TResult[] ToArray<T, TResult>(this IReadOnlyCollection<T> collection, Func<T, TResult> selector)
    {
        var result = new TResult[collection.Count];
        var index = 0;
        foreach (var item in collection)
            result[index++] = selector(item);
        return result;
    }

    /// <summary>
    /// The count of items when the sequence knows it without being walked.
    /// </summary>
    public static bool TryGetCount<T>(this IEnumerable<T>? items, out int count)
    {
        switch (items)
        {
            case null:
                count = 0;
                return true;
            case IReadOnlyCollection<T> readOnlyCollection:
                count = readOnlyCollection.Count;
                return true;
            case ICollection<T> collection:
                count = collection.Count;
                return true;
            case System.Collections.ICollection collection:
                count = collection.Count;
                return true;
            default:
                return items.TryGetNonEnumeratedCount(out count);
        }
    }

    public static int TryGetCountOrDefault<T>(this IEnumerable<T>? items, int defaultValue) => items.TryGetCount(out var count) ? count : defaultValue;

    public static bool HasFlag(this int value, int flag) => (value & flag) == flag;

    public static bool HasFlag(this byte value, byte flag) => (value & flag) == flag;

    public static bool HasFlag(this ushort value, ushort flag) => (value & flag) == flag;

    public static void SetFlag(this ref int value, int flag) => value |= flag;

    public static void ClearFlag(this ref int value, int flag) => value &= ~flag;

    /// <summary>
    /// Takes the lock of an object whose changes are synchronized; other objects need none and give
    /// an empty token.
    /// </summary>
    [JetBrains.Annotations.MustDisposeResource]
    public static ActionToken Lock(this object? target) => target is ISynchronizable ? ActionToken.Lock(target) : default;
}
