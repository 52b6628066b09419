using System.Linq.Expressions;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// Registers the converters between TFrom, TTo and their nullable forms, built on the
    /// conversion operators of the two types; null converts to null.
    /// </summary>
    public static void RegisterNullableConverterAot<TFrom, TTo>() where TFrom : struct where TTo : struct
    {
        var forward = CreateConversion<TFrom, TTo>();
        var backward = CreateConversion<TTo, TFrom>();
        RegisterTypeConverter((TFrom? value, out TTo? result) => TryConvertNullable(value, forward, out result));
        RegisterTypeConverter((TTo? value, out TFrom? result) => TryConvertNullable(value, backward, out result));
    }

    private static bool TryConvertNullable<TSource, TTarget>(TSource? value, Func<TSource, TTarget>? conversion, out TTarget? result)
        where TSource : struct where TTarget : struct
    {
        if (value == null)
        {
            result = null;
            return true;
        }

        if (conversion != null)
        {
            result = conversion(value.Value);
            return true;
        }

        if (value.Value.TryConvert<TSource, TTarget>(out var converted))
        {
            result = converted;
            return true;
        }

        result = null;
        return false;
    }

    private static Func<TSource, TTarget>? CreateConversion<TSource, TTarget>()
    {
        try
        {
            var parameter = Expression.Parameter(typeof(TSource));
            return Expression.Lambda<Func<TSource, TTarget>>(Expression.Convert(parameter, typeof(TTarget)), parameter).Compile();
        }
        catch (InvalidOperationException)
        {
            return null;
        }
    }
}
