using System.Collections.Concurrent;
using VelvoTix.Api.Interfaces;

namespace VelvoTix.Internal;

/// <summary>
/// Which requests a component declares handlers for; worked out once per component type.
/// </summary>
public static class ApiHandlerTypes
{
    private static readonly ConcurrentDictionary<(Type, Type, Type), bool> Cache = new();

    public static bool IsSupported(Type componentType, Type ownerType, Type requestType) =>
        Cache.GetOrAdd((componentType, ownerType, requestType), static key =>
        {
            foreach (var type in key.Item1.GetInterfaces())
            {
                if (!type.IsGenericType)
                    continue;
                var definition = type.GetGenericTypeDefinition();
                if (definition != typeof(IApiHandlerComponent<,,>) && definition != typeof(ISupportApiHandlerComponent<,>))
                    continue;
                var args = type.GetGenericArguments();
                if (args[0] == key.Item2 && args[1] == key.Item3)
                    return true;
            }

            return false;
        });
}
