using VelvoTix.Common;
using VelvoTix.Enums;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>The value of the optional, or null when it has none.</summary>
    public static T? AsNullable<T>(this Optional<T> optional) where T : struct => optional.HasValue ? optional.Value : null;

    /// <summary>The awaited value as a nullable value; a completed task stays synchronous.</summary>
    public static ValueTask<T?> AsNullable<T>(this ValueTask<T> task) where T : struct =>
        task.IsCompletedSuccessfully ? new ValueTask<T?>(task.Result) : AwaitNullable(task);

    private static async ValueTask<T?> AwaitNullable<T>(ValueTask<T> task) where T : struct => await task.ConfigureAwait(false);

    /// <summary>True when the flag value (null: none) holds the flag; HasFlag of a single value.</summary>
    public static bool HasFlag<TEnum, TValue>(this TEnum? value, TEnum flag) where TEnum : FlagsEnumBase<TEnum, TValue> where TValue : IEquatable<TValue> =>
        value != null && (value.Flag & flag.Flag) == flag.Flag;
}
