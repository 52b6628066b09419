using System.Collections.Concurrent;
using VelvoTix.Api.Interfaces;

namespace VelvoTix.Components;

/// <summary>
/// Describes the request that a component is asked to take part in.
/// </summary>
public readonly struct ComponentDescriptor
{
    private static readonly ConcurrentDictionary<(Type, Type), bool> HandlerCache = new();

    public ComponentDescriptor(Type requestType)
    {
        RequestType = requestType;
    }

    public Type RequestType { get; }

    /// <summary>
    /// True when the component declares a handler for this request type for some owner type.
    /// </summary>
    public bool IsSupportApiHandlerComponent(object component) =>
        HandlerCache.GetOrAdd((component.GetType(), RequestType), static key =>
        {
            foreach (var type in key.Item1.GetInterfaces())
            {
                if (!type.IsGenericType)
                    continue;
                var definition = type.GetGenericTypeDefinition();
                if ((definition == typeof(IApiHandlerComponent<,,>) || definition == typeof(ISupportApiHandlerComponent<,>)) && type.GetGenericArguments()[1] == key.Item2)
                    return true;
            }

            return false;
        });
}
