using System.Reflection;
using System.Runtime.CompilerServices;

namespace VelvoTix.Extensions;

public static partial class ReflectionDordelixExtensions
{
    public static bool IsExtensionMethod(this MethodInfo method) => method.IsStatic && method.IsDefined(typeof(ExtensionAttribute), false);

    /// <summary>
    /// Infers the generic arguments of a method from the types of its first arguments: each
    /// parameter is matched with the argument type at its position, through arrays and generic
    /// types, base types and interfaces included. Returns an empty array, with hasUnresolved set,
    /// when some generic argument cannot be inferred.
    /// </summary>
    public static Type[] TryInferGenericParameters<T>(Type[] genericArguments, T[] parameters, Func<T, Type> getParameterType, ReadOnlySpan<Type> argumentTypes,
        out bool hasUnresolved)
    {
        var result = new Type?[genericArguments.Length];
        var count = Math.Min(parameters.Length, argumentTypes.Length);
        for (var i = 0; i < count; i++)
            Infer(genericArguments, result, getParameterType(parameters[i]), argumentTypes[i]);

        hasUnresolved = Array.IndexOf(result, null) >= 0;
        return hasUnresolved ? [] : result!;
    }

    private static void Infer(Type[] genericArguments, Type?[] result, Type parameterType, Type argumentType)
    {
        if (parameterType.IsGenericParameter)
        {
            var index = Array.IndexOf(genericArguments, parameterType);
            if (index >= 0)
                result[index] ??= argumentType;
            return;
        }

        if (!parameterType.ContainsGenericParameters)
            return;
        if (parameterType.IsArray)
        {
            if (argumentType.IsArray)
                Infer(genericArguments, result, parameterType.GetElementType()!, argumentType.GetElementType()!);
            return;
        }

        if (!parameterType.IsGenericType)
            return;
        var definition = parameterType.GetGenericTypeDefinition();
        var match = FindGenericType(argumentType, definition);
        if (match == null)
            return;
        var parameterArguments = parameterType.GetGenericArguments();
        var matchArguments = match.GetGenericArguments();
        for (var i = 0; i < parameterArguments.Length; i++)
            Infer(genericArguments, result, parameterArguments[i], matchArguments[i]);
    }

    private static Type? FindGenericType(Type type, Type definition)
    {
        for (var current = type; current != null; current = current.BaseType)
        {
            if (current.IsGenericType && current.GetGenericTypeDefinition() == definition)
                return current;
        }

        foreach (var @interface in type.GetInterfaces())
        {
            if (@interface.IsGenericType && @interface.GetGenericTypeDefinition() == definition)
                return @interface;
        }

        return null;
    }
}
