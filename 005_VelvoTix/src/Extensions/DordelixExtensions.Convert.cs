using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    private static readonly ConcurrentDictionary<(Type, Type), Delegate> TypeConverters = new();

    public delegate bool TryConvertDelegate<in TFrom, TTo>(TFrom value, [MaybeNullWhen(false)] out TTo result);

    /// <summary>
    /// Registers how values of TFrom become TTo; TryConvert uses it before its own rules.
    /// </summary>
    public static void RegisterTypeConverter<TFrom, TTo>(TryConvertDelegate<TFrom, TTo> converter) => TypeConverters[(typeof(TFrom), typeof(TTo))] = converter;

    public static bool TryConvert<TValue>(this object? value, [MaybeNullWhen(false)] out TValue result) => value.TryConvert<object?, TValue>(out result);

    /// <summary>
    /// Converts value to TTo: a registered converter first, then an instance of TTo as it is, null
    /// for a TTo that allows it, enums and IConvertible values.
    /// </summary>
    public static bool TryConvert<TFrom, TTo>(this TFrom value, [MaybeNullWhen(false)] out TTo result)
    {
        if (value is TTo same)
        {
            result = same;
            return true;
        }

        if (value != null && TypeConverters.TryGetValue((value.GetType(), typeof(TTo)), out var converter) ||
            TypeConverters.TryGetValue((typeof(TFrom), typeof(TTo)), out converter))
        {
            if (converter is TryConvertDelegate<TFrom, TTo> typed)
                return typed(value, out result);
            var args = new object?[] { value, null };
            if ((bool)converter.DynamicInvoke(args)!)
            {
                result = (TTo)args[1]!;
                return true;
            }
        }

        if (value == null)
        {
            result = default!;
            return default(TTo) == null;
        }

        var targetType = Nullable.GetUnderlyingType(typeof(TTo)) ?? typeof(TTo);
        try
        {
            if (targetType.IsEnum)
            {
                result = (TTo)(value is string text ? Enum.Parse(targetType, text, true) : Enum.ToObject(targetType, value));
                return true;
            }

            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(targetType))
            {
                result = (TTo)System.Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
                return true;
            }
        }
        catch (Exception e) when (e is InvalidCastException or FormatException or OverflowException or ArgumentException)
        {
        }

        result = default;
        return false;
    }

    public static TTo Convert<TFrom, TTo>(this TFrom value)
    {
        if (value.TryConvert<TFrom, TTo>(out var result))
            return result;
        throw new InvalidCastException($"{value} cannot be converted to {typeof(TTo).Name}.");
    }
}
