using System.Reflection;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Enums;
using VelvoTix.Enums.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// The raw bits of a set of flags.
    /// </summary>
    public static long Value<T>(this EnumFlags<T> flags) => flags.Flags;

    /// <summary>
    /// The members of T that are in the set, in the order T declares them.
    /// </summary>
    [JetBrains.Annotations.MustDisposeResource]
    public static PooledReadOnlyList<T> GetFlags<T>(this EnumFlags<T> flags) where T : class
    {
        var result = new List<T>();
        foreach (var member in FlagMembers<T>.All)
        {
            var flag = ((IFlagsEnum)member).Flag;
            if (flag != 0 && (flags.Flags & flag) == flag)
                result.Add(member);
        }

        return result.Count == 0 ? default : new PooledReadOnlyList<T>(result.ToArray());
    }

    public static TResult WithLock<T, TResult>(this HashSet<T> set, Func<HashSet<T>, TResult> action)
    {
        lock (set)
            return action(set);
    }

    [JetBrains.Annotations.MustDisposeResource]
    public static PooledReadOnlyList<T> ToPooledReadOnlyList<T>(this IEnumerable<T> items)
    {
        var array = items.ToArray();
        return array.Length == 0 ? default : new PooledReadOnlyList<T>(array);
    }

    /// <summary>
    /// Cancels, ignoring a source that is already disposed.
    /// </summary>
    public static void SafeCancel(this CancellationTokenSource? source)
    {
        try
        {
            source?.Cancel();
        }
        catch (ObjectDisposedException)
        {
        }
    }

    public static Task WhenAll(this PooledItemOrList<Task> tasks) =>
        tasks.Count switch
        {
            0 => Task.CompletedTask,
            1 => tasks[0],
            _ => Task.WhenAll(tasks.ToArray())
        };

    private static class FlagMembers<T> where T : class
    {
        public static readonly T[] All = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                                                  .Where(field => field.FieldType == typeof(T))
                                                  .Select(field => (T?)field.GetValue(null))
                                                  .Where(value => value is IFlagsEnum)
                                                  .ToArray()!;
    }
}
